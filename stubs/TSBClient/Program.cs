// Stand-in for the client runtime: shows the layout that the builder wrote for a project.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TSBClient
{
    static class Program
    {
        /// <summary>
        /// Opens a window titled with the project's name that lists its parts with their values.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            XElement layout = XElement.Load(Path.Combine(Application.StartupPath, args[0], "Software.tly"));
            ListBox parts = new ListBox { Dock = DockStyle.Fill };
            foreach (XElement part in layout.Elements())
                parts.Items.Add(part.Name + ": " + string.Join(", ", part.Attributes().Select(a => a.Name + "=" + a.Value)));
            Form form = new Form { Text = (string)layout.Attribute("Name") };
            form.Controls.Add(parts);
            Application.Run(form);
        }
    }
}
