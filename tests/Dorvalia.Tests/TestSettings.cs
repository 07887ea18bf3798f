using Xunit;

// The tests share the program's static state (fdStatic's paths, RAM_Globale, the working folders
// and their databases), so the test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
