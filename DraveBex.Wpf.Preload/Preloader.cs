/*
 * Builds objects from several libraries and discards them at once, so one Load call makes the
 * runtime load those assemblies and run their type initializers early.
 */
using Ac.WpfControls;
using DraveBex.DataAnalytics;
using DraveBex.Microsoft.Xaml.Behaviors.Media;
using DraveBex.TreeListViewControl.TreeListViewCustom;
using DraveBex.Wpf.Common;
using DraveBex.Wpf.Controls;
using DraveBex.Wpf.Extensions;
using DraveBex.Wpf.Styles;

namespace DraveBex.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            new DraveBex.Wpf.Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new DraveBex.Wpf.Controls.Preload();
            new DraveBex.Wpf.Common.Preload();
            new IntegerUpDown();
            new TextChangedBehavior();
            new DraveBex.HelpWindow.ToolTipModlessWindow.HelpItem();
            new PlaySoundAction();
            // The returned event is never kept; only making the call matters here.
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
