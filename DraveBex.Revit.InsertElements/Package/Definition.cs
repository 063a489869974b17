namespace DraveBex.Revit.InsertElements;

public class Definition
{
    public string Id { get; set; }
    public int VersionMajor { get; set; }
}
