namespace Highlighting.Styles
{
    internal partial class StyleCatalog
    {
        /// <summary>Runs for each new instance; the styles are static, so nothing is attached.</summary>
        internal static void AttachInstance(StyleCatalog instance) { }
    }
}
