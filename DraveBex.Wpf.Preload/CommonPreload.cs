namespace DraveBex.Wpf.Common
{
    /// <summary>
    /// Constructed by the preloader so that the common WPF library is loaded before a view needs it.
    /// </summary>
    public class Preload { }
}
