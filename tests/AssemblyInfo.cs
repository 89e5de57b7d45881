using Xunit;

// The project file (DataProvider.InstanceTHDA) and the screens are shared by the whole program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
