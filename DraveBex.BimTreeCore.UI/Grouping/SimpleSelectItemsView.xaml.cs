/*
 * Code-behind for a user control that runs the shared Preloader.Load step before building its XAML
 * content.
 */
using DraveBex.Wpf.Preload;
using System.Windows.Controls;

namespace DraveBex.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml.
/// </summary>
public partial class SimpleSelectItemsView : UserControl
{
	public SimpleSelectItemsView()
	{
		Preloader.Load();

		this.InitializeComponent();
	}
}
