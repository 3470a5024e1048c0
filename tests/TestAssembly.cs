using Xunit;

// The suite's statics (SharedInstance, CmnApp) and its forms are shared by all tests: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
