/*
 * Code-behind for a Revit dockable pane page that shows a QuickHideRepresenterModel and sets the
 * pane's first floating layout. SetModel makes the model the DataContext and starts it at once
 * when it has no ParentView. A model with a ParentView is started instead by the first Loaded
 * event, which then unsubscribes.
 */
using DraveBex.BimTreeCore.ViewModels.BIM;
using DraveBex.Wpf.Extensions.Base;
using DraveBex.Wpf.Preload;
using Autodesk.Revit.UI;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DraveBex.BimTreeCore.UI.QuickHide.Views;

public partial class QuickHideMainView : Page, IDockablePaneProvider
{
	public QuickHideMainView()
	{
		Preloader.Load();

		this.Loaded += this.MainView_Loaded;
		this.InitializeComponent();
	}

	public void SetModel(QuickHideRepresenterModel bimModel)
	{
		this.DataContext = bimModel;
		if (bimModel.ParentView == null)
		{
			bimModel.ViewLoaded();
		}
	}

	private void MainView_Loaded(object sender, RoutedEventArgs e)
	{
		// A model with no parent view was started by SetModel already.
		if (((QuickHideRepresenterModel)this.DataContext)?.ParentView is not null)
		{
			((QuickHideRepresenterModel)this.DataContext).ViewLoaded();
		}
		this.Loaded -= this.MainView_Loaded;
	}

	private void ViewClosing(object sender, CancelEventArgs e)
	{
		var viewModel = (ViewModelBaseWithUIValidation)this.DataContext;

		if (!viewModel.CanClose(null))
		{
			e.Cancel = true;
			return;
		}

		viewModel.Close -= this.CloseView;
		viewModel.CloseView(true);
	}

	private void CloseView(bool obj)
	{
		((QuickHideRepresenterModel)this.DataContext).Close -= this.CloseView;
	}

	public void SetupDockablePane(DockablePaneProviderData data)
	{
		data.FrameworkElement = this;

		data.FrameworkElement.Height = 500;
		data.FrameworkElement.Width = 500;



		data.InitialState.DockPosition = DockPosition.Floating;

		// Revit reads this as left, top, right, bottom, so the floating pane opens at (100, 100),
		// sized 600 by 420 rather than the 500 by 500 set above.
		var rect = new Autodesk.Revit.DB.Rectangle(100, 100, 700, 520);
		data.InitialState.SetFloatingRectangle(rect);


		// The pane stays hidden until code shows it.
		data.VisibleByDefault = false;
	}
}
