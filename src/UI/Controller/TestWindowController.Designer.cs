namespace QuabeRa.Builder.UI.Controller
{
    partial class TestWindowController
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
            this.TestWindowAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // TestWindowAction
            // 
            this.TestWindowAction.Caption = "Run Software";
            this.TestWindowAction.Id = "TestWindowAction";
            this.TestWindowAction.ImageName = "TigerTest";
            this.TestWindowAction.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.TestWindowAction.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.TestWindowAction.ToolTip = "Run your software project";
            this.TestWindowAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.TestWindowAction_Execute);
            // 
            // TestWindowController
            // 
            this.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            #endregion

        }

        private DevExpress.ExpressApp.Actions.SimpleAction TestWindowAction;

    }
}
