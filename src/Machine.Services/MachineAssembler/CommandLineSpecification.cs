/*
 * Names the command-line switches and process exit codes for machine assembly runs.
 * ModuleEditorWorkspace maps the Run switch to a handler that exits with NoLicense, code 1.
 */
namespace Machine.Services.MachineAssembler
{
    public static class CommandLineSpecification
    {
        public static class Switch
        {
            public const string Run = "machineAssembler";
            public const string FilePath = "manifest";
            public const string SearchSubFolder = "search";
            public const string Exit = "exit";
            public const string OutputFolder = "output";
        }

        public static class ExitCode
        {
            public const int Success = 0;
            public const int NoLicense = 1;
            public const int InvalidPaths = 2;
            public const int FailedToCreateOutputDirectory = 3;
        }
    }
}
