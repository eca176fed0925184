using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A clickable image of a project.
    /// </summary>
    public class StaticImage : SoftwareItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StaticImage(Session session) : base(session)
        {
        }

        /// <summary>
        /// File of the image.
        /// </summary>
        public string ImageFile { get; set; }

        /// <summary>
        /// Address opened by a click on the image.
        /// </summary>
        public string Url { get; set; }
    }
}
