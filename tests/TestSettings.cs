using Xunit;

// Windows Forms under Mono shows windows from one thread at a time: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
