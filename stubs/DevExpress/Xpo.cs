// Stand-in for the DevExpress XPO ORM: one in-memory store that every Session shares.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.Xpo
{
    /// <summary>
    /// A handle on the one in-memory store; it is shared by every session and thread.
    /// </summary>
    public class Session
    {
        private static readonly List<XPObject> store = new List<XPObject>();

        /// <summary>
        /// The stored objects of the given class and its subclasses.
        /// </summary>
        public List<T> Query<T>()
        {
            return Find(typeof(T)).Cast<T>().ToList();
        }

        internal static List<XPObject> Find(Type type)
        {
            lock (store)
                return store.Where(type.IsInstanceOfType).ToList();
        }

        internal static void Save(XPObject obj)
        {
            lock (store)
                store.Add(obj);
        }
    }

    /// <summary>
    /// A persistent object: stored as soon as it is made.
    /// </summary>
    [TypeConverter(typeof(XPObjectConverter))]
    public class XPObject
    {
        public XPObject(Session session)
        {
            Session = session;
            Oid = Guid.NewGuid();
            Session.Save(this);
        }

        public Guid Oid { get; private set; }

        [Browsable(false)]
        public Session Session { get; private set; }

        /// <summary>
        /// The value of the class's default property.
        /// </summary>
        public override string ToString()
        {
            PropertyDescriptor property = TypeDescriptor.GetDefaultProperty(this);
            return property == null ? GetType().Name : Convert.ToString(property.GetValue(this));
        }
    }

    /// <summary>
    /// Edits a reference to a persistent object as a drop-down of the stored objects.
    /// </summary>
    internal class XPObjectConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Session.Find(context.PropertyDescriptor.PropertyType));
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return Session.Find(context.PropertyDescriptor.PropertyType).FirstOrDefault(o => o.ToString() == (string)value);
        }
    }

    /// <summary>
    /// The caption of a class in the user interface.
    /// </summary>
    public class DisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DisplayNameAttribute(string displayName) : base(displayName)
        {
        }
    }
}

namespace DevExpress.Xpo.Metadata
{
    /// <summary>
    /// The class infos of the persistent classes.
    /// </summary>
    public class XPDictionary
    {
        private readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();

        public IEnumerable<XPClassInfo> Classes
        {
            get { return classes.Values; }
        }

        public XPClassInfo GetClassInfo(Type classType)
        {
            XPClassInfo info;
            if (!classes.TryGetValue(classType, out info))
                classes.Add(classType, info = new XPClassInfo(classType));
            return info;
        }
    }

    /// <summary>
    /// A persistent class and the attributes added to it.
    /// </summary>
    public class XPClassInfo
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        public XPClassInfo(Type classType)
        {
            ClassType = classType;
        }

        public Type ClassType { get; private set; }

        public void AddAttribute(Attribute attribute)
        {
            attributes.Add(attribute);
        }

        public T FindAttribute<T>() where T : Attribute
        {
            return attributes.OfType<T>().FirstOrDefault();
        }
    }
}

namespace DevExpress.Persistent.Base
{
    /// <summary>
    /// Puts a class in the navigation group of the given name.
    /// </summary>
    public class NavigationItemAttribute : Attribute
    {
        public NavigationItemAttribute(string group)
        {
            Group = group;
        }

        public string Group { get; private set; }
    }

    /// <summary>
    /// Puts a class in the New action's list.
    /// </summary>
    public class CreatableItemAttribute : Attribute
    {
    }
}
