using System.Windows;
using System.Windows.Controls;
namespace DraveBex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControl : UserControl
{
    public FilterSetUserControl()
    {
        // Builds the element tree from XAML; must run before anything touches it.
        InitializeComponent();
    }
}
