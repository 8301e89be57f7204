// Stand-in for MastercamExtensions.Infrastructure.ViewModels (the host's framework, not to be had here).
using System.Collections.ObjectModel;
using MastercamExtensions.ImportExport;
using MastercamExtensions.Infrastructure.Services;
using MastercamExtensions.Infrastructure.Services.DocumentManagement;
using MastercamExtensions.Infrastructure.Services.FileSystem;
using MastercamExtensions.Infrastructure.Services.FindReplace;
using MastercamExtensions.Infrastructure.Services.ProgressDisplay;
using MastercamExtensions.Infrastructure.Services.WorkspaceManagement;
using Prism.Events;
using Prism.Logging;

namespace MastercamExtensions.Infrastructure.ViewModels
{
    public class DocumentWorkspaceViewModel
    {
        public DocumentWorkspaceViewModel(IDocumentWorkspaceManager documentWorkspaceManager, IEventAggregator eventAggregator, IFileImportExportService importExportService,
            IMessageBoxService messageBoxService, IFindReplaceService findReplaceService,
            IProgressDisplaySessionFactory progressDisplayService, IWorkspaceFileManager workspaceFileManager,
            IFileSystemBrowser fileSystemBrowser, ILoggerFacade logger)
        {
            this.StatusBarItems = new ObservableCollection<StatusBarItemViewModel>();
        }

        public ObservableCollection<StatusBarItemViewModel> StatusBarItems { get; private set; }
    }

    public class StatusBarItemViewModel
    {
        public int Column { get; set; }
    }

    public class StatusBarMessageViewModel : StatusBarItemViewModel
    {
    }

    public class StatusBarTextPositionViewModel : StatusBarItemViewModel
    {
    }

    public class StatusBarDocumentScaleViewModel : StatusBarItemViewModel
    {
    }

    public class ToolItemViewModel
    {
    }

    public class FindReplaceToolItemViewModel : ToolItemViewModel
    {
    }
}
