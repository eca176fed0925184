using System.IO;
using System.Windows.Forms;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Builder.Core.Helpers
{
    /// <summary>
    /// Where a project's client files are kept.
    /// </summary>
    public static class ClientHelper
    {
        /// <summary>
        /// The project's client folder: its Oid under the startup path.
        /// </summary>
        public static string GetClientFolder(Software software)
        {
            return Path.Combine(Application.StartupPath, software.Oid.ToString());
        }
    }
}
