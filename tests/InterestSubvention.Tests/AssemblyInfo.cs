using Xunit;

// The tests share the process-wide DataDirectory and the WinForms message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
