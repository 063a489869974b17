namespace DraveBex.Wpf.Controls
{
    /// <summary>
    /// Constructed by the preloader so that the controls library is loaded before a view needs it.
    /// </summary>
    public class Preload { }
}
