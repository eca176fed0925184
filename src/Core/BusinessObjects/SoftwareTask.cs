using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A scheduled task of a project.
    /// </summary>
    public class SoftwareTask : XPObject
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SoftwareTask(Session session) : base(session)
        {
        }
    }
}
