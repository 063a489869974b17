namespace DraveBex.Revit.MenuBuilder;

/// <summary>
/// A ribbon panel to be created by MenuCreator, with its drop-down buttons.
/// </summary>
public class Panel
{
    public Panel(string id, string name)
    {
        Id = id;
        Name = name;
    }

    public string Id { get; }
    public string Name { get; }
    public List<DropDownButton> Items { get; } = [];
}
