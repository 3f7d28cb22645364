using Xunit;

// The WinForms tests share one Mono message loop: run test classes one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
