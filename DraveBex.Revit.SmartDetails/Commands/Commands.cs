using DraveBex.Revit.SmartDetails.DataStorage;

namespace DraveBex.Revit.SmartDetails.Commands
{
    // The commands that the add-in's menu names. What each one does is not part of this source; only
    // the members that the add-in calls are.
    public class cPartConfigurationForm { }
    public class cSplitConfigurations { }
    public class cLoadFamiliesAndSchedules { }
    public class cPathConfiguration { }
    public class cShowProjectFamilyBrowser { }
    public class cInsertDetails { }
    public class cSplitElements { }
    public class cAutoInsert { }
    public class cUpdateElements { }
    public class cUpdateDetailsParametersFromHost { }
    public class cModifyUpdateDeletePrompt { }
    public class cModifyUpdate { }
    public class cUpdateByConfiguration { }
    public class cDeleteSmartDetails { }
    public class cDeleteBySelected { }
    public class cDeleteAllInserted { }
    public class cDeleteAllDetailsWithoutHost { }
    public class cReplaceIfcConfiguration { }
    public class cReplaceIfcDucts { }
    public class cReplaceIfcPipes { }
    public class cInsertGravityPoint { }
    public class cDeleteGravityPoint { }
    public class cUpdateGravityPoint { }
    public class commandEHelp { }

    public class cToggleLinkedElements
    {
        /// <summary>
        /// Puts the linked-elements setting saved by the last session in force.
        /// </summary>
        public static void OnStartup()
        {
            SmartDetailsLinkedElementManager.LinkedElementsSettings = LinkedElementsSettings.Load();
        }
    }
}
