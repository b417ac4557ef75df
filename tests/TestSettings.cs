using Xunit;

// WinForms under Mono is not thread-safe: the tests that open forms must not run in parallel with others.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
