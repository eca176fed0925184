/*
 * Configures an XAF module for the Windows UI. While XPO type metadata is being built, it attaches
 * navigation-group, creatable and display-name attributes to business classes, so they appear
 * under the "Software" and "Static Add-Ons" navigation groups with friendlier captions. The
 * designer code run by the constructor lists the modules this one depends on, so the framework
 * loads them alongside it. Each helper applies the same three-step pattern to one class and
 * touches no shared state, so their call order does not matter.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.RibbonUI.Win;
using DevExpress.ExpressApp.Win.SystemModule;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp.Objects;
using DevExpress.ExpressApp.Validation.Win;
using DevExpress.ExpressApp.FileAttachments.Win;
using DevExpress.ExpressApp.PivotChart.Win;
using DevExpress.ExpressApp.Reports.Win;
using DevExpress.ExpressApp.Scheduler.Win;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.ViewVariantsModule;
using QuabeRa.Builder.Core;

namespace QuabeRa.Builder.Express.UI
{
    // For more typical usage scenarios, be sure to check out http://DevExpress.com/Help/?document=ExpressApp/CustomDocument2572.htm.

    public sealed partial class QuabeRaBuilderUI : ModuleBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QuabeRaBuilderUI()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The framework calls this while assembling the XPO dictionary, before views and
        /// navigation are generated from it, so attributes added here shape the menus and captions.
        /// Six helpers are called, and each looks up one class and decorates it.
        /// </summary>
        public override void CustomizeXPDictionary(XPDictionary xpDictionary)
        {
            AddSoftwareObject(xpDictionary);
            AddCustomObject(xpDictionary);
            AddBrowserObject(xpDictionary);
            AddBannerObject(xpDictionary);
            AddStaticTextObject(xpDictionary);
            AddHyperlinkObject(xpDictionary);
        }
        /// <summary>
        /// Looks up the metadata for Software and adds three attributes: a place in the Software
        /// navigation group, permission to create new instances from the UI, and the caption shown
        /// for the type.
        /// </summary>
        private void AddSoftwareObject(XPDictionary xpDictionary)
        {
            XPClassInfo software = xpDictionary.GetClassInfo(typeof(Core.BusinessObjects.Software));
            software.AddAttribute(new NavigationItemAttribute("Software"));
            software.AddAttribute(new CreatableItemAttribute());
            software.AddAttribute(new DisplayNameAttribute("Software Projects"));
        }
        /// <summary>
        /// Same pattern for SoftwareTask, shown in the Software group as Project Schedule.
        /// </summary>
        private void AddSoftwareScheduleObject(XPDictionary xpDictionary)
        {
            XPClassInfo software = xpDictionary.GetClassInfo(typeof(SoftwareTask));
            software.AddAttribute(new NavigationItemAttribute("Software"));
            software.AddAttribute(new CreatableItemAttribute());
            software.AddAttribute(new DisplayNameAttribute("Project Schedule"));
        }       
        /// <summary>
        /// Same pattern for BO, listed beside the projects in the Software group as Software
        /// Objects.
        /// </summary>
        private void AddCustomObject(XPDictionary xpDictionary)
        {
            XPClassInfo custom = xpDictionary.GetClassInfo(typeof(Core.BusinessObjects.BO));
			custom.AddAttribute(new NavigationItemAttribute("Software"));
			custom.AddAttribute(new CreatableItemAttribute());
            custom.AddAttribute(new DisplayNameAttribute("Software Objects"));
        }
        /// <summary>
        /// Same pattern for PropertyRule, placed in its own Miscellaneous group.
        /// </summary>
        private void AddPropertyRuleObject(XPDictionary xpDictionary)
        {
            XPClassInfo rule = xpDictionary.GetClassInfo(typeof(PropertyRule));
            rule.AddAttribute(new NavigationItemAttribute("Miscellaneous"));
            rule.AddAttribute(new CreatableItemAttribute());
            rule.AddAttribute(new DisplayNameAttribute("Property Rules"));
        }
        /// <summary>
        /// Browser, StaticImage, StaticHyperlink and StaticText all share the Static Add-Ons group;
        /// this one is captioned Web Pages.
        /// </summary>
        private void AddBrowserObject(XPDictionary xpDictionary)
        {
            XPClassInfo browser = xpDictionary.GetClassInfo(typeof(Browser));
            browser.AddAttribute(new NavigationItemAttribute("Static Add-Ons"));
            browser.AddAttribute(new CreatableItemAttribute());
            browser.AddAttribute(new DisplayNameAttribute("Web Pages"));
        }
        private void AddBannerObject(XPDictionary xpDictionary)
        {
            XPClassInfo banner = xpDictionary.GetClassInfo(typeof(StaticImage));
            banner.AddAttribute(new NavigationItemAttribute("Static Add-Ons"));
            banner.AddAttribute(new CreatableItemAttribute());
            banner.AddAttribute(new DisplayNameAttribute("Clickable Images"));
        }
        private void AddHyperlinkObject(XPDictionary xpDictionary)
        {
            XPClassInfo link = xpDictionary.GetClassInfo(typeof(StaticHyperlink));
            link.AddAttribute(new NavigationItemAttribute("Static Add-Ons"));
            link.AddAttribute(new CreatableItemAttribute());
            link.AddAttribute(new DisplayNameAttribute("Hyperlinks"));
        }
        private void AddStaticTextObject(XPDictionary xpDictionary)
        {
            XPClassInfo text = xpDictionary.GetClassInfo(typeof(StaticText));
            text.AddAttribute(new NavigationItemAttribute("Static Add-Ons"));
            text.AddAttribute(new CreatableItemAttribute());
            text.AddAttribute(new DisplayNameAttribute("Text Blocks"));
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components field is only set when the designer creates child components, and the
            // InitializeComponent below never assigns it, so the check keeps Dispose from touching
            // null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose must still run so the module's own resources are released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(RibbonUIWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(SystemWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(BusinessClassLibraryCustomizationModule));
            this.RequiredModuleTypes.Add(typeof(ValidationWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(FileAttachmentsWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(PivotChartWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(QuabeRaCore));
            this.RequiredModuleTypes.Add(typeof(ReportsWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(SchedulerWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(ValidationModule));
            this.RequiredModuleTypes.Add(typeof(ViewVariantsModule));
            this.RequiredModuleTypes.Add(typeof(QuabeRa.Builder.Images.ImagesModule));
        }
        #endregion
    }
}
