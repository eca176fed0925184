using DevExpress.ExpressApp;
namespace QuabeRa.Builder.UI.Controller
{
    partial class ImportSoftwareController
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
            this.ImportLayoutAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // ImportLayoutAction
            // 
            this.ImportLayoutAction.Caption = "Import Layout";
            this.ImportLayoutAction.Id = "ImportLayoutAction";
            this.ImportLayoutAction.ImageName = "TigerImport";
            this.ImportLayoutAction.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.ImportLayoutAction.TargetViewType = ViewType.ListView;
            this.ImportLayoutAction.ToolTip = "Imports software layouts.";
            this.ImportLayoutAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ImportLayoutAction_Execute);
            // 
            // ImportSoftwareController
            // 
            this.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.TargetViewType = ViewType.ListView;
            #endregion

        }

        private DevExpress.ExpressApp.Actions.SimpleAction ImportLayoutAction;
    }
}
