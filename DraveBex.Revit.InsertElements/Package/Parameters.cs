namespace DraveBex.Revit.InsertElements;

/// <summary>
/// Named values of a package or component.
/// </summary>
public class Parameters : Dictionary<string, string>
{
    /// <summary>
    /// Throws KeyNotFoundException for a name that is not there.
    /// </summary>
    public string GetValue(string name) => this[name];
}
