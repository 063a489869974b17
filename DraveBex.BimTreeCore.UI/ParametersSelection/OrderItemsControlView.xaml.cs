using System.Windows.Controls;

namespace DraveBex.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
	public OrderItemsControlView()
	{
		// Builds the control from its XAML; there is no code-behind logic.
		this.InitializeComponent();
	}
}
