namespace DraveBex.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader so that this library is loaded before a view needs it.
    /// </summary>
    public class WpfStylesPreload { }
}
