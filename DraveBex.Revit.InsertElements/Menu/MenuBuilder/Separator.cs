namespace DraveBex.Revit.MenuBuilder;

/// <summary>
/// A line between two sections of a drop-down button.
/// </summary>
public class Separator { }
