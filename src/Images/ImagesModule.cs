using DevExpress.ExpressApp;

namespace QuabeRa.Builder.Images
{
    /// <summary>
    /// The module of the builder's images.
    /// </summary>
    public sealed class ImagesModule : ModuleBase
    {
    }
}
