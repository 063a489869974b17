using System.IO;
using DraveBex.CommonControls.HelperClasses;

namespace DraveBex.Revit.InsertElements;

public static class CurrentPackage
{
    /// <summary>
    /// The definition read by the last Load; null when there was none.
    /// </summary>
    public static Package Package { get; private set; }

    /// <summary>
    /// Reads PackageContents.json from beside the assembly.
    /// </summary>
    public static void Load()
    {
        string path = Path.Combine(Path.GetDirectoryName(typeof(CurrentPackage).Assembly.Location), "PackageContents.json");
        try
        {
            Package = JsonDeserializer<Package>.DeserializeJsonFromPath(path);
        }
        catch (IOException)
        {
            Package = null;
        }
    }
}
