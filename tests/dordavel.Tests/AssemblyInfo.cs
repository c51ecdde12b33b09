using Xunit;

// costanti and scelte_utente are static, and WinForms wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
