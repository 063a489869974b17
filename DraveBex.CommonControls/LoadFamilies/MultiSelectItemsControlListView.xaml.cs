using System.Windows;
using System.Windows.Controls;
namespace DraveBex.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControlListView : UserControl
{
    public MultiSelectItemsControlListView()
    {
        // Loads the XAML; lvProvidedLibraries stays null until this runs.
        InitializeComponent();
    }
}
