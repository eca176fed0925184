using System;
using DevExpress.ExpressApp.Win;
using QuabeRa.Builder.Express.UI;

namespace QuabeRa.Builder.UI
{
    /// <summary>
    /// The start of the builder.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Makes the application with the builder's module, sets it up and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            WinApplication application = new WinApplication();
            application.Modules.Add(new QuabeRaBuilderUI());
            application.Setup();
            application.Start();
        }
    }
}
