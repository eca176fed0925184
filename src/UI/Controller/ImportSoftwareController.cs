using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Builder.Core;
using QuabeRa.Builder.Core.Forms;
using System.Windows.Forms;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.XtraEditors;

namespace QuabeRa.Builder.UI.Controller
{
    /// <summary>
    /// Controller will import TSB Layout files and map them into the database as a Software Project.
    /// </summary>
    public partial class ImportSoftwareController : ViewController
    {
        BackgroundWorker background = new BackgroundWorker();
        frmProgress progress = new frmProgress();
        OpenFileDialog openFile = new OpenFileDialog();

        #region Instantiation
        /// <summary>
        /// Constructor
        /// </summary>
        public ImportSoftwareController()
        {
            InitializeComponent();
            RegisterActions(components);
            background.DoWork += new DoWorkEventHandler(background_DoWork);
            background.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(background_RunWorkerCompleted);
        }

        //Refreshes the view, closes progress form and shows the import's error, if any.
        void background_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the import, so the list view picks up the projects the
            // import created.
            View.ObjectSpace.Refresh();
            progress.Close();
            if (e.Error != null)
                XtraMessageBox.Show(e.Error.ToString(), "Error Importing Layout");
        }

        //Imports software from reading layout.
        void background_DoWork(object sender, DoWorkEventArgs e)
        {
            // Uses the file name from the dialog field. The worker is started only after the user
            // pressed OK, so the name is always set here.
            Core.Builder.Client.ImportSoftware(openFile.FileName);
        }
        #endregion

        #region Execute
        /// <summary>
        /// Opens up user and allows them to select and import a layout file and
        /// initilizes background thread for importing process.
        /// </summary>
        private void ImportLayoutAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // The dialog object is reused across executions. It keeps the last chosen file, which
            // is why the extension and filter are set each time.
            openFile.DefaultExt = ".tly";
            openFile.Filter = "TSB Layout|*.tly";
           
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // The label is set after the worker starts but before the modal dialog opens.
                // ShowDialog then blocks until RunWorkerCompleted closes the form.
                background.RunWorkerAsync();
                progress.Label = "Importing...";
                progress.ShowDialog();
            }
        }
        #endregion
    }
}
