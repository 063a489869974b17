/*
 * Builds the add-in's ribbon entry, a panel holding one drop-down button whose items launch the
 * command classes. It then hands the panel to MenuCreator and attaches contextual help afterwards.
 * InitializedFromRevitStartUp, which StartUp.OnStartup sets before calling Create, decides whether
 * a version check runs. The check's result picks the main button's bitmap and adds an update item
 * at the end. The order of Add calls is the order shown, with Separators splitting the list into
 * blocks, and one block appears only when Core.Core.ShowPrivozaMenues is true.
 */
using System.Reflection;

using DraveBex.Revit.Extentions.AppVerCheckUtils;
using DraveBex.Revit.InsertElements.Commands;
using DraveBex.Revit.InsertElements.Properties;
using DraveBex.Revit.MenuBuilder;

using Autodesk.Revit.UI;

namespace DraveBex.Revit.InsertElements.Menu;

internal class CreateMenu
{
    /// <summary>
    /// Create reads this flag, so it must be set before Create is called; left false, no update
    /// lookup runs, the main button gets the non-update bitmap and no update item is added.
    /// </summary>
    public static bool InitializedFromRevitStartUp = false;
    public static bool InclueInserEquipmentFromExcel = false;

    /// <summary>
    /// Culture, language and decimal format are reset first, so every label looked up below comes
    /// from the chosen language.
    /// </summary>
    public static void Create(UIControlledApplication application)
    {
        Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();
        Ac.Mui.Localization.Language = DraveBex.Utilities.AppDomainUtils.ConfigAppDomain.GetDesiredLanguage("en");
        Ac.Mui.Utils.Culture.SetEnglishDecimalNumberFormat();

        // Passed to every Command as the assembly path, so each item points at a command class
        // inside this add-in.
        string myPath = Assembly.GetExecutingAssembly().Location;
        Panel myPanel = new Panel(CurrentComponent.Component.Definition.Id, CurrentComponent.Component.DisplayName);

        DropDownButton ddb = new DropDownButton(CurrentComponent.Component.Definition.Id,CurrentComponent.Component.DisplayName);
        // Stays false unless the version check below runs and reports an update; it drives both
        // the button bitmap and the last item.
        bool hasUpdateCommand = false;
        if (InitializedFromRevitStartUp)
        {
            string updateUrl = "";
            string shortName = "";
            try
            {
                // If the parameter lookup throws, the exception is swallowed and shortName keeps
                // its initial value, so the version check still runs.
                shortName = CurrentComponent.Component.Parameters.GetValue("AppShortName");
            }
            catch { }

            // Fills updateUrl by reference and returns whether the current build needs an update,
            // given the package id and its minor, major and build numbers.
            hasUpdateCommand = VersionCheck.IsUpdateRequiredForCurrentBuild(
                shortName
                , ref updateUrl
                , CurrentPackage.Package.Definition.Id
                , CurrentPackage.Package.VersionMinor
                , CurrentPackage.Package.Definition.VersionMajor
                , CurrentPackage.Package.VersionBuild);

            // Handed to commandUpdate through its static UpdateUrl before the update item is built
            // further down.
            commandUpdate.UpdateUrl = updateUrl;
        }

        // Called after the check so the main button's bitmap can depend on whether an update was
        // found.
        CurrentComponent.SetBitmapForMainButton(ddb, hasUpdateCommand);
        myPanel.Items.Add(ddb);

        //main stuff

        Command cmdInsertElements = new Command(typeof(cInsertElements).FullName, Ac.Mui.Localization.GetString("menuItemInsertElements"), myPath, typeof(cInsertElements).FullName, null);
        // Each Command gets the command type's full name as both id and class name, a localized
        // label, the assembly path and an icon or null; the tooltip comes from a separate resource
        // key.
        cmdInsertElements.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertElementsToolTip");
        ddb.Items.Add(cmdInsertElements);

        // Separators only divide the list into visual blocks; moving an Add call moves the item.
        ddb.Items.Add(new Separator());

		Command cmdFamilyBrowser = new Command(typeof(cFamilyBrowser).FullName, Ac.Mui.Localization.GetString("menuItemFamilyBrowser"), myPath, typeof(cFamilyBrowser).FullName, null);
		cmdFamilyBrowser.ToolTip = Ac.Mui.Localization.GetString("menuItemFamilyBrowserTooltip");
		ddb.Items.Add(cmdFamilyBrowser);

        ddb.Items.Add(new Separator());
 
        Command cmdInsertAnyAsHiddenGroup = new Command(typeof(cInsertAnyAsHiddenGroup).FullName, Ac.Mui.Localization.GetString("menuItemInsertAnyAsHiddenGroup"), myPath, typeof(cInsertAnyAsHiddenGroup).FullName, null);
        cmdInsertAnyAsHiddenGroup.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertAnyAsHiddenGroupToolTip");
        ddb.Items.Add(cmdInsertAnyAsHiddenGroup);

        Command cmdInsertVirtualGroupOnWall = new Command(typeof(cInsertVirtualGroupOnWall).FullName, Ac.Mui.Localization.GetString("menuInsertVirtualGroupOnWall"), myPath, typeof(cInsertVirtualGroupOnWall).FullName, null);
        cmdInsertVirtualGroupOnWall.ToolTip = Ac.Mui.Localization.GetString("menuInsertVirtualGroupOnWallToolTip");
        ddb.Items.Add(cmdInsertVirtualGroupOnWall);

        Command cmdManageHiddenGroup = new Command(typeof(cManageHiddenGroup).FullName, Ac.Mui.Localization.GetString("menuItemManageHiddenGroup"), myPath, typeof(cManageHiddenGroup).FullName, null);
        cmdManageHiddenGroup.ToolTip = Ac.Mui.Localization.GetString("menuItemManageHiddenGroupToolTip");
        ddb.Items.Add(cmdManageHiddenGroup);
        Command cmdSelectHiddenGroupElSameGroup = new Command(typeof(cSelectHiddenGroupElSameGroup).FullName, Ac.Mui.Localization.GetString("menuItemSelectHiddenGroupElSameGroup"), myPath, typeof(cSelectHiddenGroupElSameGroup).FullName, null);
        cmdSelectHiddenGroupElSameGroup.ToolTip = Ac.Mui.Localization.GetString("menuItemSelectHiddenGroupElSameGroupToolTip");
        ddb.Items.Add(cmdSelectHiddenGroupElSameGroup);
        Command cmdUpdateAllVirtualGroups = new Command(typeof(cUpdateAllVirtualGroups).FullName, Ac.Mui.Localization.GetString("menuItemUpdateAllVirtualGroups"), myPath, typeof(cUpdateAllVirtualGroups).FullName, null);
        cmdUpdateAllVirtualGroups.ToolTip = Ac.Mui.Localization.GetString("menuItemUpdateAllVirtualGroupsToolTip");
        ddb.Items.Add(cmdUpdateAllVirtualGroups);

        ddb.Items.Add(new Separator());

        Command cmdInsertGravityPoints = new Command(typeof(cInsertGravityPoints).FullName, Ac.Mui.Localization.GetString("menuItemInsertGravityPoints"), myPath, typeof(cInsertGravityPoints).FullName, null);
        cmdInsertGravityPoints.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertGravityPointsToolTip");
        ddb.Items.Add(cmdInsertGravityPoints);

        Command cmdInsertOneGravityPoint = new Command(typeof(cInsertOneGravityPoint).FullName, Ac.Mui.Localization.GetString("menuItemInsertOneGravityPoint"), myPath, typeof(cInsertOneGravityPoint).FullName, null);
        cmdInsertOneGravityPoint.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertOneGravityPointToolTip");
        ddb.Items.Add(cmdInsertOneGravityPoint);

        ddb.Items.Add(new Separator());
        // The hanger, IFC replacement and assembly commands, with their trailing separator, are
        // added only when this flag is true; otherwise help and about come right after the
        // separator that follows the gravity point items.
        if (Core.Core.ShowPrivozaMenues)
        {
            Command cmdAttachHangers2Wall = new Command(typeof(cAttachHangers2Wall).FullName, Ac.Mui.Localization.GetString("menuItemAttachHangers2Wall"), myPath, typeof(cAttachHangers2Wall).FullName, null);
			cmdAttachHangers2Wall.ToolTip = Ac.Mui.Localization.GetString("menuItemAttachHangers2WallToolTip");
            cmdAttachHangers2Wall.LongDescription = Ac.Mui.Localization.GetString("menuItemAttachHangers2WallLong");
            ddb.Items.Add(cmdAttachHangers2Wall);

            ddb.Items.Add(new Separator());

            // The three replace items and the assembly item get no tooltip.
            Command cmdReplaceIfcConfiguration = new Command(typeof(cReplaceIfcConfiguration).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcConfiguration"), myPath, typeof(cReplaceIfcConfiguration).FullName, null);
            ddb.Items.Add(cmdReplaceIfcConfiguration);

            Command cmdReplaceIfcDucts = new Command(typeof(cReplaceIfcDucts).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcDucts"), myPath, typeof(cReplaceIfcDucts).FullName, null);
            ddb.Items.Add(cmdReplaceIfcDucts);
            Command cmdReplaceIfcPipes = new Command(typeof(cReplaceIfcPipes).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcPipes"), myPath, typeof(cReplaceIfcPipes).FullName, null);
            ddb.Items.Add(cmdReplaceIfcPipes);

            ddb.Items.Add(new Separator());
            Command cmdCreateAssembly = new Command(typeof(cCreateAssembly).FullName, Ac.Mui.Localization.GetString("menuItemCreateAssembly"), myPath, typeof(cCreateAssembly).FullName, null);
            ddb.Items.Add(cmdCreateAssembly);

            ddb.Items.Add(new Separator());
        }
        // Help and about are always added and carry icons, unlike most items.
        ddb.Items.Add(new Command(typeof(cEHelp).FullName, Ac.Mui.Localization.GetString("menuItemEHelp"), myPath, typeof(cEHelp).FullName, Resources.icon_16x16_Help));
        ddb.Items.Add(new Command(typeof(cAbout).FullName, Ac.Mui.Localization.GetString("menuItemAbout"), myPath, typeof(cAbout).FullName, Resources.icon_16x16_about1));
        if (hasUpdateCommand)
        {
            // Added only when the check found an update; its label comes from VersionCheck using
            // the package's component count and display name.
            ddb.Items.Add(new Command(typeof(commandUpdate).FullName, VersionCheck.GetUpdateFunctionName(CurrentPackage.Package.Components.Count, CurrentPackage.Package.DisplayName), myPath, typeof(commandUpdate).FullName, Resources.RecommendedUpdate));
        }

        // Places the panel using the RibbonTabName parameter of both the package and the
        // component.
        MenuCreator.Create(
            application,
            myPanel,
            CurrentPackage.Package.Parameters.GetValue("RibbonTabName"),
            CurrentComponent.Component.Parameters.GetValue("RibbonTabName"));

        // Runs after MenuCreator.Create and gives ddb.CreatedButton and each of its PushButton
        // items the same CHM help from cEHelp.GetHelpURL; any exception is swallowed, leaving the
        // ribbon without contextual help.
        try
        {
            ContextualHelp ch = new ContextualHelp(ContextualHelpType.ChmFile, cEHelp.GetHelpURL());
            ddb.CreatedButton.SetContextualHelp(ch);
            foreach (PushButton pb in ddb.CreatedButton.GetItems())
            {
                pb.SetContextualHelp(ch);
            }
        }
        catch
        { }
    }
}
