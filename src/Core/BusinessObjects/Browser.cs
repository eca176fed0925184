using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A web page shown in a project.
    /// </summary>
    public class Browser : SoftwareItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Browser(Session session) : base(session)
        {
        }

        /// <summary>
        /// Address of the page.
        /// </summary>
        public string Url { get; set; }
    }
}
