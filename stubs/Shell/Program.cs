// Stand-in for the Code Expert shell (the maker's program, not to be had here): it hands the host's
// services to the editor workspace module, starts it as Prism's module loading does, and shows its regions.
using System;
using System.Windows;
using System.Windows.Controls;
using CodeExpert.Shared.Debugger;
using Editor.NCConfiguration;
using Editor.Services.Encoding;
using Editor.Services.FileCompare;
using Editor.Services.MultiStreamDisplay;
using Editor.Workspace;
using MastercamExtensions.ImportExport;
using MastercamExtensions.Infrastructure.Services;
using MastercamExtensions.Infrastructure.Services.ApplicationOptions;
using MastercamExtensions.Infrastructure.Services.DocumentManagement;
using MastercamExtensions.Infrastructure.Services.FileSystem;
using MastercamExtensions.Infrastructure.Services.FindReplace;
using MastercamExtensions.Infrastructure.Services.ProgressDisplay;
using MastercamExtensions.Infrastructure.Services.WorkspaceManagement;
using Prism.Events;
using Prism.Logging;
using Prism.Regions;
using Unity;

namespace Shell
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application application = new Application();
            IUnityContainer container = new UnityContainer();

            DocumentWorkspaceManager documentWorkspaceManager = new DocumentWorkspaceManager();
            RegionManager regionManager = new RegionManager();
            Region ribbonRegion = new Region();
            Region workspaceRegion = new Region();
            regionManager.Regions["RibbonRegion"] = ribbonRegion;
            regionManager.Regions["WorkspaceRegion"] = workspaceRegion;
            EditorServices editorServices = new EditorServices();

            container.RegisterInstance<IDocumentWorkspaceManager>(documentWorkspaceManager)
                .RegisterInstance<IFileImportExportService>(new FileImportExportService())
                .RegisterInstance<IApplicationOptionsManager>(new ApplicationOptionsManager())
                .RegisterInstance<IEventAggregator>(new EventAggregator())
                .RegisterInstance<IRegionManager>(regionManager)
                .RegisterSingleton<DebuggerManager>()
                .RegisterType<IMessageBoxService, MessageBoxService>()
                .RegisterType<IFindReplaceService, FindReplaceService>()
                .RegisterType<IProgressDisplaySessionFactory, ProgressDisplaySessionFactory>()
                .RegisterType<IWorkspaceFileManager, WorkspaceFileManager>()
                .RegisterType<IFileSystemBrowser, FileSystemBrowser>()
                .RegisterType<ILoggerFacade, EmptyLogger>()
                .RegisterInstance<IMultiStreamViewer>(editorServices)
                .RegisterInstance<INCConfigurationManager>(editorServices)
                .RegisterInstance<IFileComparer>(editorServices)
                .RegisterInstance<IReloadActiveDocumentWithEncoding>(editorServices);

            container.Resolve<ModuleEditorWorkspace>().Initialize();

            int? exitCode = documentWorkspaceManager.RunCommandLine(args);
            if (exitCode.HasValue)
            {
                return exitCode.Value;
            }

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(ribbonRegion, Dock.Top);
            panel.Children.Add(ribbonRegion);
            panel.Children.Add(workspaceRegion);
            Window window = new Window { Title = application.TryFindResource("ApplicationName") as string, Content = panel };
            return application.Run(window);
        }
    }

    // The Editor services that the shell hands in: each says what it was asked to do. No document is open, so none can be reloaded.
    public class EditorServices : IMultiStreamViewer, INCConfigurationManager, IFileComparer, IReloadActiveDocumentWithEncoding
    {
        public void ConfigureAndOpenDocument()
        {
            Console.WriteLine("Multi-stream viewer: configure and open a document");
        }

        public void EditConfigurations()
        {
            Console.WriteLine("NC configuration manager: edit the configurations");
        }

        public void ConfigureAndShowComparison()
        {
            Console.WriteLine("File comparer: configure and show a comparison");
        }

        public bool CanReloadActiveDocument()
        {
            return false;
        }

        public void ReloadActiveDocument()
        {
            Console.WriteLine("Encoding reloader: reload the active document");
        }
    }
}
