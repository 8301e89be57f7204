/*
 * Code-behind for the ribbon XAML view: it builds the markup's controls and exposes the named
 * ribbon element, and ModuleEditorWorkspace passes the view to RibbonSwitcher.
 */
using System.Windows.Controls;

namespace Editor.Workspace.Views
{
    /// <summary>
    /// Interaction logic for RibbonView.xaml
    /// </summary>
    public partial class RibbonView : UserControl, MastercamExtensions.Infrastructure.Views.IRibbonView
    {
        public RibbonView()
        {
            InitializeComponent();
        }

        public ActiproSoftware.Windows.Controls.Ribbon.Ribbon Ribbon
        {
            get { return this.ribbon; }
        }
    }
}
