// The screens run on WinForms under Mono, whose drawing is not safe across threads: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
