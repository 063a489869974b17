/*
 * WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace DraveBex.CommonControls.UI.ItemsSelection;

/// <summary>
/// SimpleMultiSelectionUserControl.xaml 的交互逻辑
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Loads the XAML-defined content; it must run before the control's elements are used.
        InitializeComponent();
    }
}
