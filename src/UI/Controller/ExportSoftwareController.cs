/*
 * Adds an Export Layout action to Software detail views that writes the current project to a .tly
 * file chosen by the user. The action handler stores the target object and the chosen path, then
 * starts a background worker and blocks on a modal progress form. The worker reads both of those
 * fields from another thread, so they must be set before RunWorkerAsync. The completion handler
 * closes the form and reports any exception the export threw.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core;
using QuabeRa.Builder.Core.Forms;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Builder.UI.Controller
{
    public partial class ExportSoftwareController : ViewController
    {
        Software software;
        BackgroundWorker background = new BackgroundWorker();
        frmProgress progress = new frmProgress();
        SaveFileDialog saveFile = new SaveFileDialog();

        /// <summary>
        /// Constructor
        /// </summary>
        public ExportSoftwareController()
        {
            InitializeComponent();
            RegisterActions(components);
            background.DoWork += new DoWorkEventHandler(background_DoWork);
            background.RunWorkerCompleted += new RunWorkerCompletedEventHandler(background_RunWorkerCompleted);
        }

        //Closes form and shows the export's error, if any
        void background_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the form ends the ShowDialog call in the action handler and returns control
            // to the view.
            progress.Close();
            if (e.Error != null)
                XtraMessageBox.Show(e.Error.ToString(), "Error Exporting Layout");
        }

        //Exports software file.
        void background_DoWork(object sender, DoWorkEventArgs e)
        {
            Core.Builder.Client.ExportSoftware(software,saveFile.FileName);
        }

        //Executes save dialog, checks user selection, initializes background thread.
        private void ExportLayoutAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            saveFile.DefaultExt = ".tly";
            saveFile.Filter = "TSB Layout|*.tly";
           
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                software = (Software)e.CurrentObject;
                background.RunWorkerAsync();
                progress.Label = "Exporting...";
                progress.ShowDialog();
            }
        }
    }
}
