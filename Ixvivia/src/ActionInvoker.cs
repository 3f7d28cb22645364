/// <summary>Start-up hooks the caches and style catalog run; they have nothing to set up.</summary>
internal static class ActionInvoker
{
    internal static void InitializeCaches() { }

    internal static void Initialize() { }
}
