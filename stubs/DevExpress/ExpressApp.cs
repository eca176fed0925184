// Stand-in for the DevExpress XAF framework: modules, controllers, views and actions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp
{
    /// <summary>
    /// The kind of view that a controller or an action fits; Any fits all.
    /// </summary>
    public enum ViewType
    {
        Any,
        DetailView,
        ListView
    }

    /// <summary>
    /// A module: the modules it requires and its hook on the class dictionary.
    /// </summary>
    public class ModuleBase : Component
    {
        private readonly List<Type> requiredModuleTypes = new List<Type>();

        public List<Type> RequiredModuleTypes
        {
            get { return requiredModuleTypes; }
        }

        public virtual void CustomizeXPDictionary(XPDictionary xpDictionary)
        {
        }
    }

    /// <summary>
    /// A controller that the host makes for each view that its targets fit.
    /// </summary>
    public class ViewController : Component
    {
        private readonly List<SimpleAction> actions = new List<SimpleAction>();

        public Type TargetObjectType { get; set; }

        public ViewType TargetViewType { get; set; }

        public View View { get; private set; }

        public ObjectSpace ObjectSpace
        {
            get { return View.ObjectSpace; }
        }

        protected void RegisterActions(IContainer container)
        {
            actions.AddRange(container.Components.OfType<SimpleAction>());
        }

        protected virtual void OnActivated()
        {
        }

        internal IEnumerable<SimpleAction> Activate(View view)
        {
            View = view;
            OnActivated();
            return actions.Where(a => view.Fits(a.TargetObjectType, a.TargetViewType));
        }
    }

    /// <summary>
    /// A list of the stored objects of a class, or one object's detail.
    /// </summary>
    public class View
    {
        private readonly object detailObject;
        private readonly List<SimpleAction> actions = new List<SimpleAction>();

        internal View(ViewType viewType, Type objectType, object detailObject)
        {
            ViewType = viewType;
            ObjectType = objectType;
            this.detailObject = detailObject;
            ObjectSpace = new ObjectSpace(this);
        }

        public event EventHandler ControlsCreated;

        public ViewType ViewType { get; private set; }

        public Type ObjectType { get; private set; }

        public ObjectSpace ObjectSpace { get; private set; }

        public Control Control { get; private set; }

        public object CurrentObject
        {
            get { return Control is ListBox list ? list.SelectedItem : detailObject; }
        }

        /// <summary>
        /// The actions of the view's controllers that fit it.
        /// </summary>
        public List<SimpleAction> Actions
        {
            get { return actions; }
        }

        internal bool Fits(Type targetObjectType, ViewType targetViewType)
        {
            return (targetObjectType == null || targetObjectType.IsAssignableFrom(ObjectType))
                && (targetViewType == ViewType.Any || targetViewType == ViewType);
        }

        internal void CreateControls()
        {
            if (ViewType == ViewType.DetailView)
                Control = new LayoutControl { Dock = DockStyle.Fill };
            else
                Control = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            Reload();
            if (ControlsCreated != null)
                ControlsCreated(this, EventArgs.Empty);
        }

        internal void Reload()
        {
            if (Control is ListBox list)
            {
                list.Items.Clear();
                list.Items.AddRange(Session.Find(ObjectType).ToArray());
            }
            else
                ((LayoutControl)Control).SelectedObject = detailObject;
        }

        /// <summary>
        /// Buttons that execute the view's actions on its current object.
        /// </summary>
        internal void AddButtons(ToolStrip toolbar)
        {
            foreach (SimpleAction action in actions)
            {
                SimpleAction clicked = action;
                ToolStripButton button = new ToolStripButton(action.Caption) { ToolTipText = action.ToolTip };
                button.Click += new EventHandler((sender, e) => clicked.DoExecute(CurrentObject));
                toolbar.Items.Add(button);
            }
        }
    }

    /// <summary>
    /// The view's access to the store.
    /// </summary>
    public class ObjectSpace
    {
        private readonly View view;

        internal ObjectSpace(View view)
        {
            this.view = view;
        }

        /// <summary>
        /// Reads the view again from the store.
        /// </summary>
        public void Refresh()
        {
            view.Reload();
        }
    }
}

namespace DevExpress.ExpressApp.Actions
{
    public delegate void SimpleActionExecuteEventHandler(object sender, SimpleActionExecuteEventArgs e);

    /// <summary>
    /// An action shown as a button on the views that its targets fit.
    /// </summary>
    public class SimpleAction : Component
    {
        public SimpleAction(IContainer container)
        {
            container.Add(this);
        }

        public event SimpleActionExecuteEventHandler Execute;

        public string Caption { get; set; }

        public string Id { get; set; }

        public string ImageName { get; set; }

        public string ToolTip { get; set; }

        public Type TargetObjectType { get; set; }

        public ViewType TargetViewType { get; set; }

        /// <summary>
        /// Raises Execute, as a click on the action's button does.
        /// </summary>
        public void DoExecute(object currentObject)
        {
            if (Execute != null)
                Execute(this, new SimpleActionExecuteEventArgs(currentObject));
        }
    }

    public class SimpleActionExecuteEventArgs : EventArgs
    {
        public SimpleActionExecuteEventArgs(object currentObject)
        {
            CurrentObject = currentObject;
        }

        public object CurrentObject { get; private set; }
    }
}

namespace DevExpress.ExpressApp.Updating
{
    /// <summary>
    /// A module's update of the store, run by the host's Setup.
    /// </summary>
    public class ModuleUpdater
    {
        public ModuleUpdater(Session session, Version currentDBVersion)
        {
        }

        public virtual void UpdateDatabaseAfterUpdateSchema()
        {
        }
    }
}

namespace DevExpress.ExpressApp.Utils
{
    /// <summary>
    /// Captions of classes: their DisplayNameAttribute, else their name.
    /// </summary>
    public static class CaptionHelper
    {
        public static string GetClassCaption(XPClassInfo info)
        {
            Xpo.DisplayNameAttribute name = info.FindAttribute<Xpo.DisplayNameAttribute>();
            return name == null ? info.ClassType.Name : name.DisplayName;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Hands on to the system's message box.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// A detail view's editor; its customization menu is the grid's toolbar.
    /// </summary>
    public class LayoutControl : PropertyGrid
    {
        public bool AllowCustomizationMenu
        {
            get { return ToolbarVisible; }
            set { ToolbarVisible = value; }
        }
    }
}
