using Xunit;

// The program's settings, language tables and recorder are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
