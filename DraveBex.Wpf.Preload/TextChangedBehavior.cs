namespace DraveBex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's text-changed behaviour; the preloader constructs it to load its library.
    /// </summary>
    public class TextChangedBehavior { }
}
