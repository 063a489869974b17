using System.Windows;
using System.Windows.Controls;
namespace DraveBex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterRuleUserControl : UserControl
{
    public FilterRuleUserControl()
    {
        // Loads the XAML; cbSearchBy, cbFilterCriterias and tbSearch are null before this.
        InitializeComponent();
    }
}
