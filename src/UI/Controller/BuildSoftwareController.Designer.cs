namespace QuabeRa.Builder.UI.Controller
{
    partial class BuildSoftwareController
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
            this.SetupBuildAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // SetupBuildAction
            // 
            this.SetupBuildAction.Caption = "Create Setup";
            this.SetupBuildAction.Id = "SetupBuildAction";
            this.SetupBuildAction.ImageName = "TigerBuild";
            this.SetupBuildAction.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.SetupBuildAction.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.SetupBuildAction.ToolTip = ".";
            this.SetupBuildAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SetupBuildAction_Execute);
            // 
            // BuildSoftwareController
            // 
            this.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            #endregion

        }

        private DevExpress.ExpressApp.Actions.SimpleAction SetupBuildAction;

    }
}
