using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Helpers;

namespace QuabeRa.Builder.Core.Setup
{
    /// <summary>
    /// Builds the setup of a project: an archive of the client runtime and the project's client folder.
    /// </summary>
    public class BuilderSetup
    {
        #region Data
        /// <summary>
        /// The project whose setup is built.
        /// </summary>
        private Software software;
        #endregion

        #region Instantiation
        /// <summary>
        /// Constructor
        /// </summary>
        public BuilderSetup(Software software)
        {
            this.software = software;
        }
        #endregion

        #region Build
        /// <summary>
        /// Writes StartupPath\Oid.zip, replacing an older one, with TSBClient.exe and the
        /// project's layout. A project whose client folder is missing throws.
        /// </summary>
        public void BuildSetup()
        {
            string folder = ClientHelper.GetClientFolder(software);
            if (!Directory.Exists(folder))
                throw new DirectoryNotFoundException("The client of " + software.Name + " has not been made: " + folder);
            File.Delete(folder + ".zip");
            using (ZipArchive setup = ZipFile.Open(folder + ".zip", ZipArchiveMode.Create))
            {
                setup.CreateEntryFromFile(Path.Combine(Application.StartupPath, "TSBClient.exe"), "TSBClient.exe");
                setup.CreateEntryFromFile(Path.Combine(folder, "Software.tly"), software.Oid + "/Software.tly");
            }
        }
        #endregion
    }
}
