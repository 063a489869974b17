using System.Windows.Controls;

namespace DraveBex.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
	public OrderItemsControlHorizontalView()
	{
		// Builds the control from its XAML; there is no code-behind logic.
		this.InitializeComponent();
	}
}
