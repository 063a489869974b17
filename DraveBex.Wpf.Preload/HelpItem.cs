namespace DraveBex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An entry of the modeless help window; the preloader constructs it to load its library.
    /// </summary>
    public class HelpItem { }
}
