using DevExpress.ExpressApp;

namespace QuabeRa.Builder.Core
{
    /// <summary>
    /// The core module; its assembly carries the business classes.
    /// </summary>
    public sealed class QuabeRaCore : ModuleBase
    {
    }
}
