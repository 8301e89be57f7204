using MastercamExtensions.Infrastructure.Services.DocumentManagement;
using MastercamExtensions.Infrastructure.Services.ApplicationOptions;
using MastercamExtensions.Infrastructure.Services;
using MastercamExtensions.Infrastructure.ViewModels;
using MastercamExtensions.Infrastructure.Views;
using MastercamExtensions.ImportExport;
using Editor.Models;
using Editor.Workspace.Behaviors;
using Editor.Views;
using Editor.Workspace.Resources.Strings;
using Editor.Workspace.ViewModels;
using Editor.Workspace.Views;
using Unity;
using Prism.Modularity;
using Prism.Regions;
using System.Windows;
using MastercamExtensions.Infrastructure;
using CodeExpert.Shared.Debugger;

namespace Editor.Workspace
{
    /// <summary>
    /// Prism module that builds the editor workspace. It wires the view model, status bar, ribbon,
    /// workspace region, tool items and the command-line handler.
    /// </summary>
    public class ModuleEditorWorkspace : IModule
    {
        private readonly IUnityContainer container;
        private readonly IDocumentWorkspaceManager documentWorkspaceManager;
        private readonly IFileImportExportService importExportService;
        private readonly IRegionManager regionManager;
        private RibbonSwitcher ribbonSwitcher;

        public ModuleEditorWorkspace(IUnityContainer container, IRegionManager regionManager,
                                     IDocumentWorkspaceManager documentWorkspaceManager,
                                     IFileImportExportService importExportService, IApplicationOptionsManager optionsManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            this.documentWorkspaceManager = documentWorkspaceManager;
            this.importExportService = importExportService;

            // Set in the constructor, so the help topic applies as soon as the module is created,
            // before Initialize runs.
            optionsManager.HelpTopicId = 10675;

        }

        public static string ModuleName
        {
            get { return "EditorWorkspaceModule"; }
        }

        /// <summary>
        /// Registers the concrete EditorWorkspaceViewModel as the single
        /// DocumentWorkspaceViewModel. Any later resolve of the base type, including the one in
        /// Initialize, then returns this same object.
        /// </summary>
        public static void RegisterTypes(IUnityContainer container)
        {
            DocumentWorkspaceViewModel viewModel = container.Resolve<EditorWorkspaceViewModel>();

            container.RegisterInstance(viewModel);
        }

        void RegisterImportExport()
        {
            ImportExportType importExportType;

            // Both document types use the same icon. TryFindResource returns null when the key is
            // missing, so the image becomes null instead of throwing.
            importExportType = new ImportExportType(typeof(NCCodeDocument), ModuleStrings.NCImportExportTypeName,
                                                    ModuleStrings.NCImportExportTypeDescription,
                                                    Application.Current.TryFindResource("ImageNewDocumentCode64") as System.Windows.Media.ImageSource);
            importExportService.RegisterImportExportType(importExportType);
            importExportType = new ImportExportType(typeof(CodeDocument), ModuleStrings.CodeImportExportTypeName,
                                                     ModuleStrings.CodeImportExportTypeDescription,
                                                     Application.Current.TryFindResource("ImageNewDocumentCode64") as System.Windows.Media.ImageSource);
            importExportService.RegisterImportExportType(importExportType);
        }

        public void Initialize()
        {
            // Must run before DocumentWorkspaceViewModel is resolved below, or that resolve would
            // not return the registered editor view model.
            RegisterTypes(container);

            ShellHelper.InjectResourceForApplicationNameWithVersion("Code Expert");
            // Merged before the TryFindResource lookups that follow, so entries in this dictionary
            // are visible to them.
            Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new System.Uri("pack://application:,,,/Editor.Workspace;component/Resources/Resources.xaml") });

            RegisterImportExport();

            DebuggerManager manager = container.Resolve<DebuggerManager>();
            // Replaces the debugger's edit-time behavior with the empty one, so the debugger
            // offers no keywords or tokens here.
            manager.EditTimeBehavior = container.Resolve<StaticEditTimeBehavior>();

            // Static flag that applies to every EditorDocumentView. It is set before any view is
            // resolved.
            EditorDocumentView.EnableContextualTabGroup = true;
            DocumentWorkspaceView workspaceView = container.Resolve<DocumentWorkspaceView>();

            DocumentWorkspaceViewModel viewModel = container.Resolve<DocumentWorkspaceViewModel>();
            workspaceView.DataContext = viewModel;

            StatusBarItemViewModel statusBarItem = container.Resolve<StatusBarMessageViewModel>();
            // Status bar items use columns 0, 2 and 4, which sets their order from left to right.
            statusBarItem.Column = 0;
            viewModel.StatusBarItems.Add(statusBarItem);

            statusBarItem = container.Resolve<StatusBarTextPositionViewModel>();
            statusBarItem.Column = 2;
            viewModel.StatusBarItems.Add(statusBarItem);

            statusBarItem = container.Resolve<StatusBarDocumentScaleViewModel>();
            statusBarItem.Column = 4;
            viewModel.StatusBarItems.Add(statusBarItem);

            // This will connect the ribbon with the active document and any caller responses will
            // go back to the document and interact with it.  We can also bind our own commands to
            // controls in the ribbon, but we need to consider if those commands are for the document
            // or for the workspace.  Either way, we can bind any command that is part of a view model,
            // and we use that to check if the command can act on the document or if it's something global
            // to the app like File > New.
            IRegion ribbonRegion = this.regionManager.Regions["RibbonRegion"];
            RibbonView ribbonView = new RibbonView();
            // by passing in the document & workspace view and workspace viewmodel to the ribbon switcher here, it can inform the
            // document and workspace view models when the document gets focus and loses focus.
            // prior to this, the document and workspace viewmodel were unaware of these events.
            this.ribbonSwitcher = new RibbonSwitcher(ribbonView, ribbonRegion, workspaceView, viewModel);

            // Null when the ApplicationName resource is not found.
            string workspaceTitle = Application.Current.TryFindResource("ApplicationName") as string;
            // The title becomes the view name, and true asks Prism to create a scoped region
            // manager for the view.
            this.regionManager.Regions["WorkspaceRegion"].Add(workspaceView, workspaceTitle, true);


            // If we want to create tool items that need to maintain state (e.g. a font combo box that keeps
            // the last fond selected by the user even if the document being editted changes), we need to add
            // the view model for that item to our workspace's list.  We can change our view model's collection
            // to reference a different workspace's collection, and pair that with a different set of ribbons
            // partial views in our Ribbon view to dynamically change which tool items show up in the ribbon.
            //
            // Take note that we will still respond to the tool items being executed or their state being
            // queried for display.
            ToolItemViewModel toolItem;
            toolItem = container.Resolve<FindReplaceToolItemViewModel>();
            // Tool items held in the manager's shared list keep their state when the active
            // document changes.
            this.documentWorkspaceManager.ToolItems.Add(toolItem);

            // When the machineAssembler switch is given, the application exits with code 1
            // (NoLicense) instead of running the assembler.
            documentWorkspaceManager.CommandLineDelegates[Machine.Services.MachineAssembler.CommandLineSpecification.Switch.Run] = request => request.ExitApplicationOnCompletion(Machine.Services.MachineAssembler.CommandLineSpecification.ExitCode.NoLicense);
        }
    }
}
