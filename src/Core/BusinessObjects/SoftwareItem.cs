using System.ComponentModel;
using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A part of a software project.
    /// </summary>
    [DefaultProperty("Name")]
    public abstract class SoftwareItem : XPObject
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SoftwareItem(Session session) : base(session)
        {
        }

        /// <summary>
        /// The project that the part belongs to.
        /// </summary>
        public Software Software { get; set; }

        /// <summary>
        /// Name of the part.
        /// </summary>
        public string Name { get; set; }
    }
}
