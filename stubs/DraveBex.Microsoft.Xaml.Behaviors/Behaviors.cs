// Stand-in for the XAML behaviors library (Interaction.Triggers, EventTrigger, PlaySoundAction) that
// DraveBex's XAML and preloader name: the types only, holding what the XAML sets. No trigger fires here.
// WPF: compiled, never run here.
using System.Collections.ObjectModel;
using System.Windows;

namespace DraveBex.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            var triggers = (TriggerCollection)element.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger> { }

    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}

namespace DraveBex.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
