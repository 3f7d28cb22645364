namespace App.Caching
{
    internal partial class IndexedText
    {
        /// <summary>Runs for each new instance; nothing is registered.</summary>
        internal static void RegisterInstance(IndexedText instance) { }
    }
}
