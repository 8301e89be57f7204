/*
 * Checks that registering the editor workspace module into a Unity container with the host's
 * services makes the host's DocumentWorkspaceViewModel resolve to the editor's
 * EditorWorkspaceViewModel, and that its commands reach the Editor services handed in. One
 * recording fake serves all four Editor service interfaces, so each command's effect shows up as a
 * named entry in one shared call list. xUnit builds a new class instance per test, so each test
 * gets its own container and an empty list.
 */
using System.Collections.Generic;
using Editor.NCConfiguration;
using Editor.Services.Encoding;
using Editor.Services.FileCompare;
using Editor.Services.MultiStreamDisplay;
using Editor.Workspace.ViewModels;
using MastercamExtensions.ImportExport;
using MastercamExtensions.Infrastructure.Services;
using MastercamExtensions.Infrastructure.Services.DocumentManagement;
using MastercamExtensions.Infrastructure.Services.FileSystem;
using MastercamExtensions.Infrastructure.Services.FindReplace;
using MastercamExtensions.Infrastructure.Services.ProgressDisplay;
using MastercamExtensions.Infrastructure.Services.WorkspaceManagement;
using MastercamExtensions.Infrastructure.ViewModels;
using Prism.Events;
using Prism.Logging;
using Unity;
using Xunit;

namespace Editor.Workspace.Tests
{
    public class EditorWorkspaceViewModelTests
    {
        /// <summary>
        /// One instance is registered under all four interfaces, so every command writes to the
        /// same Calls list.
        /// </summary>
        private readonly EditorServices services = new EditorServices();
        private readonly IUnityContainer container = new UnityContainer();

        public EditorWorkspaceViewModelTests()
        {
            // The host services are plain type registrations, so Unity builds a new one on each
            // resolve; only the Editor services are fixed instances.
            container.RegisterType<IDocumentWorkspaceManager, DocumentWorkspaceManager>()
                .RegisterType<IEventAggregator, EventAggregator>()
                .RegisterType<IFileImportExportService, FileImportExportService>()
                .RegisterType<IMessageBoxService, MessageBoxService>()
                .RegisterType<IFindReplaceService, FindReplaceService>()
                .RegisterType<IProgressDisplaySessionFactory, ProgressDisplaySessionFactory>()
                .RegisterType<IWorkspaceFileManager, WorkspaceFileManager>()
                .RegisterType<IFileSystemBrowser, FileSystemBrowser>()
                .RegisterType<ILoggerFacade, EmptyLogger>()
                .RegisterInstance<IMultiStreamViewer>(services)
                .RegisterInstance<INCConfigurationManager>(services)
                .RegisterInstance<IFileComparer>(services)
                .RegisterInstance<IReloadActiveDocumentWithEncoding>(services);
            // Lets the module add its own registrations; the ViewModel property relies on them
            // mapping DocumentWorkspaceViewModel to EditorWorkspaceViewModel.
            ModuleEditorWorkspace.RegisterTypes(container);
        }

        private EditorWorkspaceViewModel ViewModel
        {
            // Assert.IsType passes only for exactly EditorWorkspaceViewModel, not a subclass, and
            // hands the object back typed.
            get { return Assert.IsType<EditorWorkspaceViewModel>(container.Resolve<DocumentWorkspaceViewModel>()); }
        }

        [Fact]
        public void RegisteredWorkspaceCommandsReachTheirServices()
        {
            EditorWorkspaceViewModel viewModel = ViewModel;
            // Two resolves giving one object show the module registers the view model as a single
            // shared instance.
            Assert.Same(viewModel, ViewModel);
            // Without this the fake reports that nothing can be reloaded, and the last command
            // would not reach the service.
            services.CanReload = true;

            viewModel.LaunchMultiStreamCommand.Execute(null);
            viewModel.EditNCConfigurationCommand.Execute(null);
            viewModel.LaunchFileCompareCommand.Execute(null);
            Assert.True(viewModel.ReloadActiveDocumentWithEncodingCommand.CanExecute(null));
            viewModel.ReloadActiveDocumentWithEncodingCommand.Execute(null);

            // Sequences are compared element by element, so this checks that each command called
            // only its own service, once and in this order.
            Assert.Equal(new[] { "ConfigureAndOpenDocument", "EditConfigurations", "ConfigureAndShowComparison", "ReloadActiveDocument" }, services.Calls);
        }

        [Fact]
        public void ReloadWithEncodingNeedsADocumentThatCanBeReloaded()
        {
            // CanReload starts false, so the command must report that it cannot run.
            Assert.False(ViewModel.ReloadActiveDocumentWithEncodingCommand.CanExecute(null));
            // Executing it anyway must still not reach the service, as the empty Calls list
            // confirms.
            ViewModel.ReloadActiveDocumentWithEncodingCommand.Execute(null);

            Assert.Empty(services.Calls);
        }

        // The Editor services that the shell hands in, recording what they are asked to do.
        private class EditorServices : IMultiStreamViewer, INCConfigurationManager, IFileComparer, IReloadActiveDocumentWithEncoding
        {
            public readonly List<string> Calls = new List<string>();

            public bool CanReload { get; set; }

            public void ConfigureAndOpenDocument() { Calls.Add("ConfigureAndOpenDocument"); }

            public void EditConfigurations() { Calls.Add("EditConfigurations"); }

            public void ConfigureAndShowComparison() { Calls.Add("ConfigureAndShowComparison"); }

            public bool CanReloadActiveDocument() { return CanReload; }

            public void ReloadActiveDocument() { Calls.Add("ReloadActiveDocument"); }
        }
    }
}
