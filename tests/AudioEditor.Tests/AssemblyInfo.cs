using Xunit;

// The tests share the licence manager and the settings, and each runs a UI thread of its own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
