/*
 * Defines the shared text keys used across the add-in: file names, parameter names and rule field
 * names, plus a few switches. Const members are fixed when compiled, while the static fields are
 * mutable settings that any code in the assembly can read or change at run time.
 */
namespace DraveBex.Revit.Extentions.VB;

using System.Collections.Generic;

public class GlobalConstantsIE
{
    public GlobalConstantsIE()
    {
    }


    internal const string RulesConfigurationChangesVersion = "1.1";

    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    internal const string ElementGroupingRoomNumber = "RoomNumber";

    internal const string RoomPowerParameterName = "Design Heating Load";
    internal const string ElementTypePowerParameterName = "Power";


    internal const string HostID = "HostID";



    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    internal const string ColumnDetailType = "Column Detail Type";



    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";

    /// <summary>
    /// Being public and const, this value is copied into any referencing assembly when that
    /// assembly is compiled, so changing it means rebuilding those callers too.
    /// </summary>
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    internal const string ConnectionType_V_RuleParameterName = "V";
    internal const string ConnectionType_H_RuleParameterName = "H";

    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

    internal const string Connect2Category_RuleParameterName = "Connect2Category";
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";



    /// <summary>
    /// A const bool cannot be changed at run time, so code branching on it always takes the same
    /// path.
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

    internal const bool AllowVerticalElementsInSplit = true;

    internal const string Rule_FieldName = "Rule";

    /// <summary>
    /// Static and not readonly, so a change made anywhere in the assembly is seen everywhere that
    /// reads it.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;

    internal static bool IsSmartHangers = false;

    /// <summary>
    /// Several entries repeat the literal values of the rule parameter constants above instead of
    /// referring to them, so renaming one of those constants leaves this list unchanged.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder = ["LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType"];
}
