namespace DraveBex.Revit.InsertElements;

/// <summary>
/// The package definition (PackageContents.json): the package's version and its components.
/// </summary>
public class Package
{
    public Definition Definition { get; set; }
    public int VersionMinor { get; set; }
    public int VersionBuild { get; set; }
    public string DisplayName { get; set; }
    public Parameters Parameters { get; set; }
    public List<Component> Components { get; set; }
}
