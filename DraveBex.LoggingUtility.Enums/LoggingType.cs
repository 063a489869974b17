/*
 * Log categories as integer values, each tagged with an uppercase label through a Description
 * attribute.
 */
using System.ComponentModel;

namespace DraveBex.LoggingUtility.Enums {
    public enum LoggingType {
        /// <summary>
        /// Zero is the enum default, so an unassigned LoggingType reads as Empty.
        /// </summary>
        [Description("EMPTY")] Empty = 0,
        [Description("DEBUG")] Debug = 1,
        [Description("ERROR")] Error = 2,
        [Description("SOFT ERROR")] SoftError = 3,
        [Description("HARD ERROR")] HardError = 4
    }
}
