using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A hyperlink of a project.
    /// </summary>
    public class StaticHyperlink : SoftwareItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StaticHyperlink(Session session) : base(session)
        {
        }

        /// <summary>
        /// Address of the link.
        /// </summary>
        public string Url { get; set; }
    }
}
