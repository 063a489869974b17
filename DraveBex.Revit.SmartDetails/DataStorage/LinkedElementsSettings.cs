using System;
using System.IO;
using DraveBex.CommonControls.HelperClasses;

namespace DraveBex.Revit.SmartDetails.DataStorage
{
    /// <summary>
    /// The linked-elements switch, kept between sessions in a JSON file in the user's application-data folder.
    /// </summary>
    public class LinkedElementsSettings
    {
        private static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DraveBex", "SmartDetails", "LinkedElementsSettings.json");

        /// <summary>
        /// Whether Smart Details take elements of linked models into account.
        /// </summary>
        public bool Enabled { get; set; }

        public void Persist()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonDeserializer<LinkedElementsSettings>.Serialize(this));
        }

        /// <summary>
        /// The saved setting; the default one when none was saved or the file cannot be read as one.
        /// </summary>
        public static LinkedElementsSettings Load() =>
            (File.Exists(FilePath) ? JsonDeserializer<LinkedElementsSettings>.DeserializeJson(File.ReadAllText(FilePath)) : null) ?? new LinkedElementsSettings();
    }
}
