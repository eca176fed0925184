using System.ComponentModel;
using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A software project; its parts are the software items that name it.
    /// </summary>
    [DefaultProperty("Name")]
    public class Software : XPObject
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Software(Session session) : base(session)
        {
        }

        /// <summary>
        /// Name of the project.
        /// </summary>
        public string Name { get; set; }
    }
}
