using Xunit;

// The WinForms classes under test share one message loop; run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
