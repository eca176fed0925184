using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A block of text of a project.
    /// </summary>
    public class StaticText : SoftwareItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StaticText(Session session) : base(session)
        {
        }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Text { get; set; }
    }
}
