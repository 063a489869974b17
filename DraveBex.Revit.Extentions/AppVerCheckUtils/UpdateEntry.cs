namespace DraveBex.Revit.Extentions.AppVerCheckUtils;

/// <summary>
/// One app's entry in the update service's feed: its newest version and where to download it.
/// </summary>
public class UpdateEntry
{
    public string PackageId { get; set; }
    public string AppShortName { get; set; }
    public int VersionMajor { get; set; }
    public int VersionMinor { get; set; }
    public int VersionBuild { get; set; }
    public string DownloadUrl { get; set; }
}
