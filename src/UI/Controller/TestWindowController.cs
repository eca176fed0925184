/*
 * Adds a Run Software action to Software detail views. It refreshes the data, calls the Builder
 * client's update for the current project on a background worker, and then launches TSBClient.exe
 * from the application's startup folder with the project's Oid as its argument. A modal progress
 * form blocks the view meanwhile. The completion handler closes that form and shows any exception
 * raised by the update or by the process launch.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Builder.Core.BusinessObjects;
using System.ComponentModel;
using QuabeRa.Builder.Core;
using QuabeRa.Builder.Core.Forms;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace QuabeRa.Builder.UI.Controller
{
    public partial class TestWindowController : ViewController
    {
        private Software software;

        BackgroundWorker testBackground = new BackgroundWorker();
        frmProgress progress = new frmProgress();
        string progressLabel = "Loading...";

        public TestWindowController()
        {
            InitializeComponent();
            RegisterActions(components);
            testBackground.DoWork += new DoWorkEventHandler(testBackground_DoWork);
            testBackground.ProgressChanged += new ProgressChangedEventHandler(testBackground_ProgressChanged);
            testBackground.RunWorkerCompleted += new RunWorkerCompletedEventHandler(testBackground_RunWorkerCompleted);
        }

        private void testBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progress.Close();
            if (e.Error != null)
                XtraMessageBox.Show(e.Error.ToString(), "Error Running Software");
        }

        private void testBackground_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progress.Label = progressLabel;
        }

        private void testBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            Core.Builder.Client.UpdateClient(software);
            // The client is started only after UpdateClient returns without throwing.
            // Process.Start does not wait for the client, so the progress form closes as soon as
            // the launch succeeds.
            Process.Start(string.Format("{0}\\TSBClient.exe", System.Windows.Forms.Application.StartupPath), software.Oid.ToString());
        }
        private void TestWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        { 
            ObjectSpace.Refresh();
            software = (Software)e.CurrentObject;
            testBackground.RunWorkerAsync(this.progressLabel);
            this.progress.ShowDialog(); 
        }
    }
}
