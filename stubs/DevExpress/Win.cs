// Stand-in for the DevExpress XAF Windows Forms host: Setup, the main window and the views' windows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Win
{
    /// <summary>
    /// The host: loads the modules, builds the class dictionary and opens the views.
    /// </summary>
    public class WinApplication
    {
        private readonly List<ModuleBase> modules = new List<ModuleBase>();
        private readonly XPDictionary dictionary = new XPDictionary();
        private List<Type> controllerTypes;

        public List<ModuleBase> Modules
        {
            get { return modules; }
        }

        public XPDictionary Dictionary
        {
            get { return dictionary; }
        }

        /// <summary>
        /// The classes in navigation, by group.
        /// </summary>
        public IEnumerable<IGrouping<string, XPClassInfo>> Navigation
        {
            get
            {
                return dictionary.Classes.Where(c => c.FindAttribute<NavigationItemAttribute>() != null)
                    .GroupBy(c => c.FindAttribute<NavigationItemAttribute>().Group);
            }
        }

        /// <summary>
        /// Loads every module once, builds the class dictionary and runs the module updaters.
        /// </summary>
        public void Setup()
        {
            for (int i = 0; i < modules.Count; i++)
                foreach (Type required in modules[i].RequiredModuleTypes)
                    if (!modules.Any(m => m.GetType() == required))
                        modules.Add((ModuleBase)Activator.CreateInstance(required));
            List<Type> types = modules.Select(m => m.GetType().Assembly).Distinct().SelectMany(a => a.GetTypes()).ToList();
            foreach (Type type in types.Where(t => t.IsSubclassOf(typeof(XPObject))))
                dictionary.GetClassInfo(type);
            foreach (ModuleBase module in modules)
                module.CustomizeXPDictionary(dictionary);
            // Each updater here gets a new session and a fixed version 1.0, unlike XAF, which
            // passes the version stored for the module in the database.
            foreach (Type type in types.Where(t => t.IsSubclassOf(typeof(ModuleUpdater))))
                ((ModuleUpdater)Activator.CreateInstance(type, new Session(), new Version(1, 0))).UpdateDatabaseAfterUpdateSchema();
            controllerTypes = types.Where(t => t.IsSubclassOf(typeof(ViewController)) && !t.IsAbstract).ToList();
        }

        /// <summary>
        /// Opens the main window.
        /// </summary>
        public void Start()
        {
            Application.Run(new MainForm(this));
        }

        /// <summary>
        /// Makes a view with the controllers that fit it and its control.
        /// </summary>
        public View CreateView(ViewType viewType, Type objectType, object detailObject)
        {
            View view = new View(viewType, objectType, detailObject);
            foreach (Type type in controllerTypes)
            {
                ViewController controller = (ViewController)Activator.CreateInstance(type);
                if (view.Fits(controller.TargetObjectType, controller.TargetViewType))
                    view.Actions.AddRange(controller.Activate(view));
                else
                    controller.Dispose();
            }
            view.CreateControls();
            return view;
        }

        /// <summary>
        /// Opens an object's detail view in its own window.
        /// </summary>
        public View ShowDetailView(XPObject obj)
        {
            View view = CreateView(ViewType.DetailView, obj.GetType(), obj);
            Form form = new Form { Text = CaptionHelper.GetClassCaption(dictionary.GetClassInfo(obj.GetType())), Size = new Size(500, 400) };
            ToolStrip toolbar = new ToolStrip();
            view.AddButtons(toolbar);
            form.Controls.Add(view.Control);
            form.Controls.Add(toolbar);
            form.Show();
            return view;
        }
    }

    /// <summary>
    /// The main window: navigation, New, and the list view of the chosen item.
    /// </summary>
    internal class MainForm : Form
    {
        private readonly WinApplication application;
        private readonly ToolStrip toolbar = new ToolStrip();
        private readonly ToolStripDropDownButton newButton = new ToolStripDropDownButton("New");
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private View listView;

        public MainForm(WinApplication application)
        {
            this.application = application;
            Text = Application.ProductName;
            Size = new Size(800, 500);
            TreeView navigation = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false };
            foreach (IGrouping<string, XPClassInfo> group in application.Navigation)
            {
                TreeNode node = navigation.Nodes.Add(group.Key);
                foreach (XPClassInfo info in group)
                    node.Nodes.Add(CaptionHelper.GetClassCaption(info)).Tag = info.ClassType;
            }
            foreach (XPClassInfo info in application.Dictionary.Classes.Where(c => c.FindAttribute<CreatableItemAttribute>() != null))
            {
                Type created = info.ClassType;
                newButton.DropDownItems.Add(CaptionHelper.GetClassCaption(info), null,
                    new EventHandler((sender, e) => ShowDetail((XPObject)Activator.CreateInstance(created, new Session()))));
            }
            navigation.ExpandAll();
            navigation.AfterSelect += new TreeViewEventHandler((sender, e) => ShowList(e.Node.Tag as Type));
            Controls.Add(content);
            Controls.Add(navigation);
            Controls.Add(toolbar);
            navigation.SelectedNode = navigation.Nodes[0].Nodes[0];
        }

        private void ShowList(Type objectType)
        {
            if (objectType == null)
                return;
            listView = application.CreateView(ViewType.ListView, objectType, null);
            listView.Control.DoubleClick += new EventHandler((sender, e) => ShowDetail(listView.CurrentObject as XPObject));
            content.Controls.Clear();
            content.Controls.Add(listView.Control);
            toolbar.Items.Clear();
            toolbar.Items.Add(newButton);
            listView.AddButtons(toolbar);
        }

        private void ShowDetail(XPObject obj)
        {
            if (obj == null)
                return;
            View current = listView;
            current.ObjectSpace.Refresh();
            application.ShowDetailView(obj).Control.FindForm().FormClosed += new FormClosedEventHandler((sender, e) => current.ObjectSpace.Refresh());
        }
    }
}

namespace DevExpress.ExpressApp.RibbonUI.Win
{
    /// <summary>
    /// This module and the ones after it have empty bodies in this stub, so they add no
    /// controllers, editors or required modules, unlike their XAF counterparts.
    /// </summary>
    public class RibbonUIWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.Win.SystemModule
{
    public class SystemWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.Objects
{
    public class BusinessClassLibraryCustomizationModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.Validation
{
    public class ValidationModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.Validation.Win
{
    public class ValidationWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.FileAttachments.Win
{
    public class FileAttachmentsWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.PivotChart.Win
{
    public class PivotChartWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.Reports.Win
{
    public class ReportsWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.Scheduler.Win
{
    public class SchedulerWindowsFormsModule : ModuleBase
    {
    }
}

namespace DevExpress.ExpressApp.ViewVariantsModule
{
    public class ViewVariantsModule : ModuleBase
    {
    }
}
