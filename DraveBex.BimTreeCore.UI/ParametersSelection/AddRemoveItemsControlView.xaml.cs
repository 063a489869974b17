using System.Windows.Controls;

namespace DraveBex.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
	public AddRemoveItemsControlView()
	{
		// Builds the control from its XAML; there is no code-behind logic.
		this.InitializeComponent();
	}
}
