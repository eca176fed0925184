namespace QuabeRa.Builder.UI.Controller
{
    partial class ExportSoftwareController
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ExportLayoutAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // ExportLayoutAction
            // 
            this.ExportLayoutAction.Caption = "Export Layout";
            this.ExportLayoutAction.Id = "ExportLayoutAction";
            this.ExportLayoutAction.ImageName = "TigerExport";
            this.ExportLayoutAction.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.ExportLayoutAction.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.ExportLayoutAction.ToolTip = "Save your software for other Software Builder users.";
            this.ExportLayoutAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ExportLayoutAction_Execute);
            // 
            // ExportSoftwareController
            // 
            this.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
        }

        #endregion

        private DevExpress.ExpressApp.Actions.SimpleAction ExportLayoutAction;
    }
}
