namespace DraveBex.Revit.SmartDetails
{
    /// <summary>
    /// The state of an element compared with its stored detail data.
    /// </summary>
    public enum ElementChangeType
    {
        INVALID,
        UpToDate,
        /// <summary>
        /// Up to date, and also has a gravity point.
        /// </summary>
        UpToDateWithGravityPoint,
        NeedUpdate,
        /// <summary>
        /// Cuando se ha eliminado un Smart Detail y su configurador no aparece en la actualización
        /// </summary>
        ConfigurationDeleted,
        /// <summary>
        /// The host geometry differs from what was stored.
        /// </summary>
        GeometryChanged,
        /// <summary>
        /// Si es una copia de un elemento del esquema original requerira actualización a todos sus parámetros incluído el nuevo Id
        /// </summary>
        ElementWithCopieSchema
    }
}
