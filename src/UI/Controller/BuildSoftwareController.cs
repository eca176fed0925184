using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core;
using QuabeRa.Builder.Core.Forms;
using System.ComponentModel;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Utils;
using System.Windows.Forms;
using QuabeRa.Builder.Core.Helpers;
using DevExpress.XtraEditors;
using System.IO;
using QuabeRa.Builder.Core.Setup;

namespace QuabeRa.Builder.UI.Controller
{
    /// <summary>
    /// This controller is used to initialize the setup builder. When the user selects
    /// the create setup button this controller will initialize and create the appropiate
    /// setup. Also, this controller can update the software before building the setup.
    /// </summary>
    public partial class BuildSoftwareController : ViewController
    {
        #region Data
        /// <summary>
        /// Instance of software object.
        /// </summary>
        private Core.BusinessObjects.Software software;

        /// <summary>
        /// Instance of backgroundworker doing the work.
        /// </summary>
        private BackgroundWorker worker;
        
        /// <summary>
        /// Instance of frmProgress.
        /// </summary>
        private frmProgress progress = new frmProgress();

        /// <summary>
        /// Path of the directory.
        /// </summary>
        private string directoryPath;

        /// <summary>
        /// Error of the last software update, null when it succeeded.
        /// </summary>
        private Exception updateError;
        #endregion

        #region Instantiation
        /// <summary>
        /// Constructor of class
        /// </summary>
        public BuildSoftwareController()
        {
            InitializeComponent();
            RegisterActions(components);
            worker = new BackgroundWorker();
            worker.DoWork +=new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        //Keeps the update's error and closes progress bar
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            updateError = e.Error;
            this.progress.Close();
        }

        //Calls Builder to update software
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Core.Builder.Client.UpdateClient(software);
        }
        #endregion

        #region Execute
        /// <summary>
        /// Execute method. Checks to see if client has been created. If not the client will automatically updated. Then runs the builder setup.
        /// </summary>
        private void SetupBuildAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            software = (Core.BusinessObjects.Software)e.CurrentObject;
            // Each project gets its own folder under the startup path, named by its Oid, for
            // example "C:\App\" followed by the Oid text.
            directoryPath = string.Format("{0}\\{1}",
                System.Windows.Forms.Application.StartupPath,software.Oid.ToString());
            DialogResult result;
            BuilderSetup setup;
            try
            {
                // If the folder is missing, the client has never been generated. The update is
                // then forced without asking, because the setup needs those files.
                if (!Directory.Exists(directoryPath))
                    result = DialogResult.Yes;
                else
                {
                    result = XtraMessageBox.Show("Would you like to update your Software before building your setup?", "Software Update"
                    , MessageBoxButtons.YesNo);
                }
                // UpdateSoftware blocks on the progress dialog until the worker finishes, so the
                // setup below is only built once the update has completed; a failed update throws.
                if (result == DialogResult.Yes)
                    UpdateSoftware();

                setup = new BuilderSetup(software);
                setup.BuildSetup();
            }
            catch (Exception ex)
            {
                // Exceptions thrown on this thread, during the prompt, the update or the setup build,
                // are shown with their full text and end the action without rethrowing.
                XtraMessageBox.Show(ex.ToString(), "Error Building Installation");
            }
        }

        //Updates software
        private void UpdateSoftware()
        {
            // Reloads stored data before the worker reads the project, so the update does not use
            // stale values.
            this.ObjectSpace.Refresh();
            this.worker.RunWorkerAsync();
            this.progress.ShowDialog();
            if (updateError != null)
                throw new Exception("The software update failed.", updateError);
        }
        #endregion
    }
}
