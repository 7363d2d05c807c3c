using Xunit;

// The tests show Windows Forms windows and find them through Application.OpenForms: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
