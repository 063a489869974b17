namespace DraveBex.Revit.InsertElements;

public static class CheckCurrentPackageAndSoftware
{
    /// <summary>
    /// Reads the package definition; true only when it was read and holds this add-in's component.
    /// </summary>
    public static bool Check()
    {
        CurrentPackage.Load();
        return CurrentComponent.Component != null;
    }
}
