using System.Windows;
using System.Windows.Controls;
namespace DraveBex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlFixedSize : UserControl
{
    public FilterSetUserControlFixedSize()
    {
        // Builds the element tree from XAML; must run before anything touches it.
        InitializeComponent();
    }
}
