using Xunit;

// The tests share StaticClass, the log file and the stand-ins' data, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
