// Parallel WinForms tests crash Mono's testhost, and every test shares config.ini.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
