using Xunit;

// The program keeps its state in statics (DataPool, FrmController, DataProcessor, the device stand-in): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
