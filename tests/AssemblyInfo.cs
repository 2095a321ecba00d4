// Windows Forms under Mono is not safe to drive from several threads at once (forms and file dialogs made in
// parallel test classes corrupt its shared state), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
