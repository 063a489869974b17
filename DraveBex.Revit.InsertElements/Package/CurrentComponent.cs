using System.Linq;
using DraveBex.Revit.InsertElements.Properties;
using DraveBex.Revit.MenuBuilder;

namespace DraveBex.Revit.InsertElements;

public static class CurrentComponent
{
    private const string ComponentId = "DraveBex.Revit.InsertElements";

    /// <summary>
    /// This add-in's component of the current package; null when the package does not hold it.
    /// </summary>
    public static Component Component => CurrentPackage.Package?.Components?.FirstOrDefault(component => component.Definition?.Id == ComponentId);

    public static void SetBitmapForMainButton(DropDownButton ddb, bool hasUpdate)
    {
        ddb.LargeImage = hasUpdate ? Resources.RecommendedUpdate : Resources.InsertElements_32x32;
    }
}
