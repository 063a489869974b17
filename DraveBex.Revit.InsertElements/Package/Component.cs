namespace DraveBex.Revit.InsertElements;

/// <summary>
/// One add-in of the package.
/// </summary>
public class Component
{
    public Definition Definition { get; set; }
    public string DisplayName { get; set; }
    public Parameters Parameters { get; set; }
}
