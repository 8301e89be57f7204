/*
 * Extends the shared document workspace view model with four commands that the ribbon can bind to,
 * each passing its work to one injected editor service: multi-stream viewing, NC configuration
 * editing, file comparison, and reloading the active document with another encoding. The
 * constructor hands the general workspace services to the base class, keeps the four editor
 * services in fields and wraps each handler in a DelegateCommand. Of the four, only the encoding
 * reload gets a can-execute check. ModuleEditorWorkspace.RegisterTypes resolves this type and
 * registers the instance as DocumentWorkspaceViewModel.
 */
using System.Windows.Input;
using MastercamExtensions.Infrastructure.Commands;
using MastercamExtensions.Infrastructure.Services.DocumentManagement;
using MastercamExtensions.Infrastructure.Services;
using MastercamExtensions.Infrastructure.Services.FileSystem;
using MastercamExtensions.Infrastructure.Services.FindReplace;
using MastercamExtensions.Infrastructure.Services.ProgressDisplay;
using MastercamExtensions.Infrastructure.Services.WorkspaceManagement;
using MastercamExtensions.Infrastructure.ViewModels;
using MastercamExtensions.ImportExport;
using Prism.Events;
using Prism.Logging;
using Editor.NCConfiguration;
using Editor.Services.FileCompare;
using Editor.Services.MultiStreamDisplay;
using Editor.Services.Encoding;

namespace Editor.Workspace.ViewModels
{
    // Because our application can open multiple documents of different types, the workspace that this
    // view model represents doesn't need to store a reference to its document.  The workspace serves
    // a container for the ribbon, status bar, tool items, etc., and the document view and view-model
    // are added to the workspace as needed for the different document types we want to support.
    public class EditorWorkspaceViewModel : DocumentWorkspaceViewModel
    {
        /// <summary>
        /// Only the command handlers below use these services; the base class receives all the
        /// others.
        /// </summary>
        private readonly IMultiStreamViewer multiStreamViewer;
        private readonly INCConfigurationManager ncconfigurationManager;
        private readonly IFileComparer fileComparer;
        private readonly IReloadActiveDocumentWithEncoding encodingReloader;

        public EditorWorkspaceViewModel(IDocumentWorkspaceManager documentWorkspaceManager, IEventAggregator eventAggregator, IFileImportExportService importExportService,
            IMessageBoxService messageBoxService, IFindReplaceService findReplaceService,
            IProgressDisplaySessionFactory progressDisplayService, IWorkspaceFileManager workspaceFileManager,
            IFileSystemBrowser fileSystemBrowser, ILoggerFacade logger,
            IMultiStreamViewer multiStreamViewer, INCConfigurationManager ncconfigurationManager,
            IFileComparer fileComparer,
            IReloadActiveDocumentWithEncoding encodingReloader)
            : base(documentWorkspaceManager, eventAggregator, importExportService, messageBoxService, findReplaceService,
                   progressDisplayService, workspaceFileManager, fileSystemBrowser, logger)
        {
            this.multiStreamViewer = multiStreamViewer;
            this.ncconfigurationManager = ncconfigurationManager;
            this.fileComparer = fileComparer;
            this.encodingReloader = encodingReloader;

            // The commands are built once here and exposed through properties with private
            // setters, so bindings keep the same instance for the view model's whole lifetime.
            this.LaunchMultiStreamCommand = new DelegateCommand(this.OnLaunchMultiStreamCommand);
            this.EditNCConfigurationCommand = new DelegateCommand(this.OnEditNCConfigurationCommand);
            this.LaunchFileCompareCommand = new DelegateCommand(this.OnLaunchFileCompareCommand);
            // The second delegate lets the bound control be disabled whenever the encoding
            // reloader reports that the active document cannot be reloaded.
            this.ReloadActiveDocumentWithEncodingCommand = new DelegateCommand(this.OnReloadActiveDocumentWithEncodingCommand, this.CanReloadActiveDocumentWithEncodingCommand);

        }

        public ICommand LaunchMultiStreamCommand { get; private set; }

        public ICommand EditNCConfigurationCommand { get; private set; }

        public ICommand LaunchFileCompareCommand { get; private set; }

        public ICommand ReloadActiveDocumentWithEncodingCommand { get; private set; }


        private void OnLaunchMultiStreamCommand()
        {
            this.multiStreamViewer.ConfigureAndOpenDocument();
        }

        private void OnEditNCConfigurationCommand()
        {
            this.ncconfigurationManager.EditConfigurations();
        }

        private void OnLaunchFileCompareCommand()
        {
            this.fileComparer.ConfigureAndShowComparison();
        }

        /// <summary>
        /// Passes the reloader's answer through unchanged and adds no conditions of its own.
        /// </summary>
        private bool CanReloadActiveDocumentWithEncodingCommand()
        {
           return this.encodingReloader.CanReloadActiveDocument();
        }

        void OnReloadActiveDocumentWithEncodingCommand()
        {
            // The check is repeated because Execute can be called without a prior can-execute
            // query, and the active document may have changed since the last query; when the check
            // fails, nothing happens.
            if(encodingReloader.CanReloadActiveDocument())
            {
                encodingReloader.ReloadActiveDocument();
            }
        }
    }
}
