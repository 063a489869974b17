namespace DraveBex.Revit.ExcelReader.Utils
{
    /// <summary>
    /// A value handed to the Excel reader.
    /// </summary>
    interface IArgument<T>
    {
        T Value { get; }
    }
}
