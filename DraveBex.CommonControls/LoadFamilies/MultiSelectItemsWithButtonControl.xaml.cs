using System.Windows;
using System.Windows.Controls;
namespace DraveBex.CommonControls.LoadFamilies;

public partial class MultiSelectItemsWithButtonControl : UserControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Loads the XAML; dgPersonalLibrary stays null until this runs.
        InitializeComponent();
    }
}
