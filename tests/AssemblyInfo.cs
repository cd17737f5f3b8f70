using Xunit;

// The program's facades (AltrixApp, DataRepository, AltrixContext) are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
