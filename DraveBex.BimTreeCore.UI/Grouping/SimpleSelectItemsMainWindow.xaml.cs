/*
 * Hosts a ViewModelBase-derived model in a window, starting the model once on load and letting it
 * veto closing.
 */
using DraveBex.Wpf.Extensions.Base;
using DraveBex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace DraveBex.BimTreeCore.UI.Grouping;

public partial class SimpleSelectItemsMainWindow : Window
{
	public SimpleSelectItemsMainWindow()
	{
		Preloader.Load();

		this.Closing += this.ViewClosing;
		this.Loaded += this.MainView_Loaded;
		this.InitializeComponent();
	}

	private void MainView_Loaded(object sender, RoutedEventArgs e)
	{
		((ViewModelBase)this.DataContext).ViewLoaded();
		// Unsubscribing makes ViewLoaded run only once, even if the window is loaded again.
		this.Loaded -= this.MainView_Loaded;
	}

	private void ViewClosing(object sender, CancelEventArgs e)
	{
		var viewModel = (ViewModelBase)this.DataContext;

		if (!viewModel.CanClose(null))
		{
			e.Cancel = true;
			return;
		}

		// Detached first, so a Close raised by the model during shutdown cannot re-enter this
		// window's CloseView.
		viewModel.Close -= this.CloseView;
		viewModel.CloseView(true);
	}

	public void CloseView(bool b)
	{
		this.DialogResult = b;
		((ViewModelBase)this.DataContext).Close -= this.CloseView;
		this.Close();
	}
}
