using System.Drawing;
using Autodesk.Revit.UI;

namespace DraveBex.Revit.MenuBuilder;

/// <summary>
/// A drop-down button: its Commands and Separators, in the order they are shown.
/// </summary>
public class DropDownButton
{
    public DropDownButton(string id, string name)
    {
        Id = id;
        Name = name;
    }

    public string Id { get; }
    public string Name { get; }
    public Bitmap LargeImage { get; set; }
    public List<object> Items { get; } = [];

    /// <summary>
    /// The Revit pulldown made from this button; null until MenuCreator.Create has run.
    /// </summary>
    public PulldownButton CreatedButton { get; internal set; }
}
