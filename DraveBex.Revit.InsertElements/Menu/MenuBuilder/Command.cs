using System.Drawing;

namespace DraveBex.Revit.MenuBuilder;

/// <summary>
/// A menu entry that runs the class ClassName of the assembly at AssemblyPath.
/// </summary>
public class Command
{
    public Command(string id, string text, string assemblyPath, string className, Bitmap image)
    {
        Id = id;
        Text = text;
        AssemblyPath = assemblyPath;
        ClassName = className;
        Image = image;
    }

    public string Id { get; }
    public string Text { get; }
    public string AssemblyPath { get; }
    public string ClassName { get; }
    public Bitmap Image { get; }
    public string ToolTip { get; set; }
    public string LongDescription { get; set; }
}
