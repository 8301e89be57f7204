// Stand-in for MastercamExtensions.Infrastructure.Services (the host's framework, not to be had here):
// the services that the module and its view model are handed, with only the members that they call.
using System;
using System.Collections.Generic;
using MastercamExtensions.Infrastructure.ViewModels;

namespace MastercamExtensions.Infrastructure.Services.DocumentManagement
{
    // What a command-line delegate is handed: it may ask the application to exit with a code.
    public class CommandLineRequest
    {
        public int? ExitCode { get; private set; }

        public void ExitApplicationOnCompletion(int exitCode)
        {
            this.ExitCode = exitCode;
        }
    }

    public interface IDocumentWorkspaceManager
    {
        ICollection<ToolItemViewModel> ToolItems { get; }

        IDictionary<string, Action<CommandLineRequest>> CommandLineDelegates { get; }
    }

    public class DocumentWorkspaceManager : IDocumentWorkspaceManager
    {
        public DocumentWorkspaceManager()
        {
            this.ToolItems = new List<ToolItemViewModel>();
            this.CommandLineDelegates = new Dictionary<string, Action<CommandLineRequest>>(StringComparer.OrdinalIgnoreCase);
        }

        public ICollection<ToolItemViewModel> ToolItems { get; private set; }

        public IDictionary<string, Action<CommandLineRequest>> CommandLineDelegates { get; private set; }

        // Runs the delegate of each switch (/name or -name) on the command line; returns the exit code one asked for, if any.
        public int? RunCommandLine(string[] args)
        {
            CommandLineRequest request = new CommandLineRequest();
            foreach (string arg in args)
            {
                Action<CommandLineRequest> commandLineDelegate;
                if (this.CommandLineDelegates.TryGetValue(arg.TrimStart('/', '-'), out commandLineDelegate))
                {
                    commandLineDelegate(request);
                }
            }
            return request.ExitCode;
        }
    }
}

namespace MastercamExtensions.Infrastructure.Services.ApplicationOptions
{
    public interface IApplicationOptionsManager
    {
        int HelpTopicId { get; set; }
    }

    public class ApplicationOptionsManager : IApplicationOptionsManager
    {
        public int HelpTopicId { get; set; }
    }
}

namespace MastercamExtensions.Infrastructure.Services
{
    public interface IMessageBoxService
    {
    }

    public class MessageBoxService : IMessageBoxService
    {
    }
}

namespace MastercamExtensions.Infrastructure.Services.FileSystem
{
    public interface IFileSystemBrowser
    {
    }

    public class FileSystemBrowser : IFileSystemBrowser
    {
    }
}

namespace MastercamExtensions.Infrastructure.Services.FindReplace
{
    public interface IFindReplaceService
    {
    }

    public class FindReplaceService : IFindReplaceService
    {
    }
}

namespace MastercamExtensions.Infrastructure.Services.ProgressDisplay
{
    public interface IProgressDisplaySessionFactory
    {
    }

    public class ProgressDisplaySessionFactory : IProgressDisplaySessionFactory
    {
    }
}

namespace MastercamExtensions.Infrastructure.Services.WorkspaceManagement
{
    public interface IWorkspaceFileManager
    {
    }

    public class WorkspaceFileManager : IWorkspaceFileManager
    {
    }
}
