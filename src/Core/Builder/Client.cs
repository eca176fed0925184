using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Helpers;

namespace QuabeRa.Builder.Core.Builder
{
    /// <summary>
    /// Writes and reads software layouts (.tly) and keeps each project's client folder.
    /// </summary>
    public static class Client
    {
        #region Data
        /// <summary>
        /// The classes that a layout holds as parts; each part's element is named by its class.
        /// </summary>
        private static readonly Type[] partTypes = { typeof(BO), typeof(Browser), typeof(StaticImage), typeof(StaticHyperlink), typeof(StaticText) };
        #endregion

        #region Client
        /// <summary>
        /// Writes the project's layout into its client folder as Software.tly, replacing the old one.
        /// </summary>
        public static void UpdateClient(Software software)
        {
            string folder = ClientHelper.GetClientFolder(software);
            Directory.CreateDirectory(folder);
            ExportSoftware(software, Path.Combine(folder, "Software.tly"));
        }
        #endregion

        #region Layout
        /// <summary>
        /// Writes the project and every part that belongs to it as a layout file.
        /// </summary>
        public static void ExportSoftware(Software software, string fileName)
        {
            XElement layout = new XElement("Software", Attributes(software));
            foreach (SoftwareItem item in software.Session.Query<SoftwareItem>())
                if (item.Software == software)
                    layout.Add(new XElement(item.GetType().Name, Attributes(item)));
            layout.Save(fileName);
        }

        /// <summary>
        /// Stores the layout file as a new project with its parts. A file that is no layout
        /// throws before anything is stored.
        /// </summary>
        public static Software ImportSoftware(string fileName)
        {
            XElement layout = XElement.Load(fileName);
            if (layout.Name != "Software")
                throw new InvalidDataException(fileName + " is not a software layout.");
            XElement[] elements = layout.Elements().ToArray();
            Type[] types = elements.Select(e => partTypes.FirstOrDefault(t => t.Name == e.Name.LocalName)
                ?? throw new InvalidDataException(e.Name + " is not a part of a software project.")).ToArray();
            Session session = new Session();
            Software software = new Software(session);
            Fill(software, layout);
            for (int i = 0; i < elements.Length; i++)
            {
                SoftwareItem item = (SoftwareItem)Activator.CreateInstance(types[i], session);
                Fill(item, elements[i]);
                item.Software = software;
            }
            return software;
        }

        /// <summary>
        /// The string properties of an object of the layout.
        /// </summary>
        private static IEnumerable<PropertyInfo> StringProperties(object obj)
        {
            return obj.GetType().GetProperties().Where(p => p.PropertyType == typeof(string));
        }

        /// <summary>
        /// The object's string properties that have a value, as attributes.
        /// </summary>
        private static IEnumerable<XAttribute> Attributes(object obj)
        {
            return StringProperties(obj).Where(p => p.GetValue(obj) != null).Select(p => new XAttribute(p.Name, p.GetValue(obj)));
        }

        /// <summary>
        /// Sets the object's string properties from the element's attributes of the same names.
        /// </summary>
        private static void Fill(object obj, XElement element)
        {
            foreach (PropertyInfo property in StringProperties(obj))
                property.SetValue(obj, (string)element.Attribute(property.Name));
        }
        #endregion
    }
}
