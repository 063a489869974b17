namespace DraveBex.Revit.SmartDetails.DataStorage
{
    public static class SmartDetailsLinkedElementManager
    {
        /// <summary>
        /// The linked-elements setting in force.
        /// </summary>
        public static LinkedElementsSettings LinkedElementsSettings { get; set; } = new LinkedElementsSettings();
    }
}
