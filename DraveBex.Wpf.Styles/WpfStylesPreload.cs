namespace DraveBex.Wpf.Styles;

/// <summary>
/// Constructed by the preloader so that the styles are loaded before a view needs them.
/// </summary>
public class WpfStylesPreload { }
