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
            this.ImportLayoutList = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // ImportLayoutAction
            // 
            this.ImportLayoutList.Caption = "Import Layout";
            this.ImportLayoutList.Id = "ImportLayoutAction";
            this.ImportLayoutList.ImageName = "TigerImport";
            this.ImportLayoutList.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.ImportLayoutList.TargetViewType = ViewType.ListView;
            this.ImportLayoutList.ToolTip = "Imports software layouts.";
            this.ImportLayoutList.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ImportLayoutList_Execute);
            // 
            // ImportSoftwareController
            // 
            this.TargetObjectType = typeof(QuabeRa.Builder.Core.BusinessObjects.Software);
            this.TargetViewType = ViewType.ListView;
            #endregion

        }

        private DevExpress.ExpressApp.Actions.SimpleAction ImportLayoutList;
    }
}
