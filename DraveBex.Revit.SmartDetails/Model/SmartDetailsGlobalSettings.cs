using System;
using DraveBex.Utilities.AppDomainUtils;

namespace DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public static class SmartDetailsGlobalSettings
    {
        /// <summary>
        /// The tool the add-in is, read once from the SmartDetailsToolType setting; Smart Details when unset.
        /// </summary>
        public static SmartDetailsToolType SmartDetailsToolType { get; set; } =
            Enum.TryParse(ConfigAppDomain.GetSetting("SmartDetailsToolType"), out SmartDetailsToolType type) ? type : SmartDetailsToolType.SmartDetails;

        public static bool IsSmartDetails(this SmartDetailsToolType type) => type == SmartDetailsToolType.SmartDetails;

        public static bool IsMepHanges(this SmartDetailsToolType type) => type == SmartDetailsToolType.MepHangers;
    }
}
