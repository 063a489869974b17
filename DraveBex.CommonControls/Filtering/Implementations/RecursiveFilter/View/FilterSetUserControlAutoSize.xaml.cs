using System.Windows;
using System.Windows.Controls;
namespace DraveBex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlAutoSize : UserControl
{
    public FilterSetUserControlAutoSize()
    {
        // Builds the element tree from XAML; must run before anything touches it.
        InitializeComponent();
    }
}
