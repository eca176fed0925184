using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A software object of a project.
    /// </summary>
    public class BO : SoftwareItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BO(Session session) : base(session)
        {
        }
    }
}
