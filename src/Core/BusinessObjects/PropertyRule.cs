using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A rule on a property of a software object.
    /// </summary>
    public class PropertyRule : XPObject
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyRule(Session session) : base(session)
        {
        }
    }
}
