using System.Windows;

namespace DraveBex.CommonControls.Notification;

/// <summary>
/// Represents a notification window.
/// </summary>
public partial class NotificationWindow : Window {
	/// <summary>
	/// Initializes a new instance of the NotificationWindow class.
	/// </summary>
	public NotificationWindow() {
		// Loads the window's XAML markup; without it, markup settings are never applied.
		InitializeComponent();
	}
}
