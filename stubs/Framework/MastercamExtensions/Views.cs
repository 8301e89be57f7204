// Stand-in for MastercamExtensions.Infrastructure.Views (the host's framework, not to be had here).
using System.Windows.Controls;
using MastercamExtensions.Infrastructure.ViewModels;
using Prism.Regions;

namespace MastercamExtensions.Infrastructure.Views
{
    public interface IRibbonView
    {
        ActiproSoftware.Windows.Controls.Ribbon.Ribbon Ribbon { get; }
    }

    public class DocumentWorkspaceView : UserControl
    {
    }

    // Shows the ribbon view in the ribbon region, bound to the workspace view model so that the ribbon's controls reach its commands.
    public class RibbonSwitcher
    {
        public RibbonSwitcher(IRibbonView ribbonView, IRegion ribbonRegion, DocumentWorkspaceView workspaceView, DocumentWorkspaceViewModel viewModel)
        {
            ribbonView.Ribbon.DataContext = viewModel;
            ribbonRegion.Add(ribbonView, "Ribbon", false);
        }
    }
}
