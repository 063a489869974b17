/*
 * Builds the dockable menu for the add-in, group by group. Each item names its command by full
 * type name and this assembly's path, and takes its labels from Localization keys. The checks
 * IsMepHanges and IsSmartDetails on the global tool type decide which items and groups are added
 * and which texts they show. The finished DocableMenu is handed back to the caller, which owns it
 * from then on.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Reflection;
using Autodesk.Revit.UI;
using DraveBex.Revit.SmartDetails.Commands;
using Ac.AppApi.v3_0_2.Models.Menu;
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using DraveBex.Revit.SmartDetails.Properties;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

namespace DraveBex.Revit.SmartDetails.Menu
{
    /// <summary>
    /// Deriving from MarshalByRefObject means a caller in another AppDomain gets a proxy to this
    /// object rather than a copy. The Serializable attribute also allows the object to be
    /// serialized when needed.
    /// </summary>
    [Serializable]
    public class DocableAppLauncher : MarshalByRefObject, IDocableMenuCreator
    {
        /// <summary>
        /// Adds groups in this order: Configuration, Create/Modify and Delete, then IFC when the
        /// tool type is MEP hangers, then Gravity Point when it is Smart Details, and Help last.
        /// Each item is built and finished before its group is added to the menu.
        /// </summary>
        public DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
        {
            // Every item receives this same assembly path together with its command's full type
            // name. That pairing tells the menu host which class to run.
            string assemblyLocation = Assembly.GetExecutingAssembly().Location;

            DocableMenu appMenu = new DocableMenu();

            #region Configuration
            // The variable is declared without a value because both branches below assign it. The
            // MEP branch uses the keys ending in "Mep", and the other branch uses the plain keys.
            DockableMenuItem cmdPartConfigurationForm;
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                cmdPartConfigurationForm = new DockableMenuItem(typeof(cPartConfigurationForm).FullName, Localization.GetString("cPartConfigurationFormMep"), assemblyLocation, typeof(cPartConfigurationForm).FullName, Resources.ChangeConfiguration_16x16);
                cmdPartConfigurationForm.LongDescription = Localization.GetString("cPartConfigurationFormMepTooltip");
                cmdPartConfigurationForm.ToolTip = Localization.GetString("cPartConfigurationFormMepTooltip");
            }
            else
            {
                cmdPartConfigurationForm = new DockableMenuItem(typeof(cPartConfigurationForm).FullName, Localization.GetString("cPartConfigurationForm"), assemblyLocation, typeof(cPartConfigurationForm).FullName, Resources.ChangeConfiguration_16x16);
                cmdPartConfigurationForm.LongDescription = Localization.GetString("cPartConfigurationFormTooltip");
                cmdPartConfigurationForm.ToolTip = Localization.GetString("cPartConfigurationFormTooltip");
            }

            // This stays null unless the tool type is MEP hangers. It is added to the group only
            // under the same check further down, so null never reaches MenuItems; the two checks
            // must be kept in step.
            DockableMenuItem cmdSplitConfigurations = null;
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                cmdSplitConfigurations = new DockableMenuItem(typeof(cSplitConfigurations).FullName, Localization.GetString("cSplitConfigurations"), assemblyLocation, typeof(cSplitConfigurations).FullName, Resources.ChangeConfiguration_16x16);
                cmdSplitConfigurations.LongDescription = Localization.GetString("cSplitConfigurationsTooltip");
                cmdSplitConfigurations.ToolTip = Localization.GetString("cSplitConfigurationsTooltip");
            }

            // This item gets neither a tooltip nor a long description, so it shows only its label
            // and icon.
            DockableMenuItem cmdLoadFamiliesAndSchedules = new DockableMenuItem(typeof(cLoadFamiliesAndSchedules).FullName, Localization.GetString("cLoadFamiliesAndSchedules"), assemblyLocation, typeof(cLoadFamiliesAndSchedules).FullName, Resources.ChangeConfiguration_16x16);

            // The path item has a long description but no short tooltip.
            DockableMenuItem cmdPathConfiguration = new DockableMenuItem(typeof(cPathConfiguration).FullName, Localization.GetString("cPathConfiguration"), assemblyLocation, typeof(cPathConfiguration).FullName, Resources.FileLocation_16x16);
            cmdPathConfiguration.LongDescription = Localization.GetString("cPathConfigurationTooltip");

            // The constructor is called without an image, so this item has no small icon.
            DockableMenuItem cmdShowProjectFamilyBrowser = new DockableMenuItem(typeof(cShowProjectFamilyBrowser).FullName, Localization.GetString("cShowProjectFamilyBrowser"), assemblyLocation, typeof(cShowProjectFamilyBrowser).FullName);

            // With MEP hangers this group holds five items: part configuration, split
            // configurations, load families, path configuration and project family browser.
            // Without MEP hangers the split item is skipped, leaving four.
            DocableMenuGroup menuGroupConfiguration = new DocableMenuGroup();
            // The group title reuses the key "cPartConfigurationForm", the same key the non-MEP
            // part configuration item uses, and passes "Configuration" as the second argument.
            menuGroupConfiguration.Definition.Text = Localization.GetString("cPartConfigurationForm","Configuration");
            menuGroupConfiguration.MenuItems.Add(cmdPartConfigurationForm);
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                menuGroupConfiguration.MenuItems.Add(cmdSplitConfigurations);
            }
            menuGroupConfiguration.MenuItems.Add(cmdLoadFamiliesAndSchedules);
            menuGroupConfiguration.MenuItems.Add(cmdPathConfiguration);
            menuGroupConfiguration.MenuItems.Add(cmdShowProjectFamilyBrowser);

            appMenu.MenuGroups.Add(menuGroupConfiguration);
            #endregion

            #region Create/modify
            // The default texts and both icon sizes are set first. The MEP block below replaces
            // only the label, the tooltip and the long description, and keeps the images.
            DockableMenuItem cmdInsertDetails = new DockableMenuItem(typeof(cInsertDetails).FullName, Localization.GetString("cInsertDetails"), assemblyLocation, typeof(cInsertDetails).FullName, Resources.Insert_16x16);
            cmdInsertDetails.LongDescription = Localization.GetString("cInsertDetailsTooltipLong");
            cmdInsertDetails.LargeImage = Resources.Insert_32x32;
            cmdInsertDetails.ToolTip = Localization.GetString("cInsertDetailsTooltip");

            DockableMenuItem cmdSplitElements = null;
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                cmdInsertDetails.Text = Localization.GetString("cInsertDetailsMep");
                cmdInsertDetails.ToolTip = Localization.GetString("cInsertDetailsMepTooltip");
                // For MEP hangers the long description is cleared to an empty string rather than
                // replaced with an MEP-specific text.
                cmdInsertDetails.LongDescription = String.Empty;
                // The split-elements item exists only for MEP hangers. It is added under the
                // matching check when the group is filled; otherwise it stays null and is never
                // added.
                cmdSplitElements = new DockableMenuItem(typeof(cSplitElements).FullName, Localization.GetString("cSplitElements"), assemblyLocation, typeof(cSplitElements).FullName, Resources.ChangeConfiguration_16x16);
                cmdSplitElements.ToolTip = Localization.GetString("cSplitElementsTooltip");
            }

            DockableMenuItem cmdAutoInsert = new DockableMenuItem(typeof(cAutoInsert).FullName, Localization.GetString("cAutoInsert"), assemblyLocation, typeof(cAutoInsert).FullName, Resources.Insert_16x16);
            cmdAutoInsert.LongDescription = Localization.GetString("cAutoInsertTooltipLong");
            cmdAutoInsert.LargeImage = Resources.Insert_32x32;
            cmdAutoInsert.ToolTip = Localization.GetString("cAutoInsertTooltip");

            DockableMenuItem cmdUpdateElements = new DockableMenuItem(typeof(cUpdateElements).FullName, Localization.GetString("cUpdateElements"), assemblyLocation, typeof(cUpdateElements).FullName, Resources.Update_16x16);
            cmdUpdateElements.LongDescription = Localization.GetString("cUpdateElementsTooltipLong");
            cmdUpdateElements.LargeImage = Resources.Update_32x32;
            cmdUpdateElements.ToolTip = Localization.GetString("cUpdateElementsTooltip");

            // The update-from-host item gets its default texts here. For MEP hangers all three of
            // its texts (label, tooltip and long description) are then replaced with their "Mep"
            // variants.
            DockableMenuItem cmdUpdateDetailsParametersFromHost = new DockableMenuItem(typeof(cUpdateDetailsParametersFromHost).FullName, Localization.GetString("cUpdateDetailsParametersFromHost"), assemblyLocation, typeof(cUpdateDetailsParametersFromHost).FullName, Resources.Update_16x16);
            cmdUpdateDetailsParametersFromHost.LongDescription = Localization.GetString("cUpdateDetailsParametersFromHostTooltipLong");
            cmdUpdateDetailsParametersFromHost.LargeImage = Resources.Update_32x32;
            cmdUpdateDetailsParametersFromHost.ToolTip = Localization.GetString("cUpdateDetailsParametersFromHostTooltip");
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                cmdUpdateDetailsParametersFromHost.Text = Localization.GetString("cUpdateDetailsParametersFromHostMep");
                cmdUpdateDetailsParametersFromHost.ToolTip = Localization.GetString("cUpdateDetailsParametersFromHostMepTooltip");
                cmdUpdateDetailsParametersFromHost.LongDescription = Localization.GetString("cUpdateDetailsParametersFromHostMepTooltipLong");
            }

            // The modify prompt item gets only a large image, with no tooltip or long description.
            DockableMenuItem cmdModifyPrompt = new DockableMenuItem(typeof(cModifyUpdateDeletePrompt).FullName, Localization.GetString("cModifyUpdateDeletePrompt"), assemblyLocation, typeof(cModifyUpdateDeletePrompt).FullName, Resources.Update_16x16);
            cmdModifyPrompt.LargeImage = Resources.Update_32x32;


            DockableMenuItem cmdModify = new DockableMenuItem(typeof(cModifyUpdate).FullName, Localization.GetString("cModifyUpdate"), assemblyLocation, typeof(cModifyUpdate).FullName, Resources.EditType_16x16);
            cmdModify.LongDescription = Localization.GetString("cModifyUpdateTooltipLong");
            cmdModify.ToolTip = Localization.GetString("cModifyUpdateTooltip");

            // The update-by-configuration item is built in every case. It is added to the group
            // only when one of the two tool-type checks below is true.
            DockableMenuItem cmdUpdateByConfiguration = new DockableMenuItem(typeof(cUpdateByConfiguration).FullName, Localization.GetString("cUpdateByConfiguration"), assemblyLocation, typeof(cUpdateByConfiguration).FullName, Resources.Update_16x16);
            cmdUpdateByConfiguration.ToolTip = Localization.GetString("cUpdateByConfigurationTooltip");
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                cmdUpdateByConfiguration.Text = Localization.GetString("cUpdateByConfigurationMep");
                cmdUpdateByConfiguration.ToolTip = Localization.GetString("cUpdateByConfigurationMepTooltip");
            }

            // If only IsMepHanges is true, the group holds eight items in this order: insert, auto
            // insert, split elements, update elements, update from host, update by configuration,
            // modify prompt and modify. If only IsSmartDetails is true, it holds seven: split
            // elements is skipped, and update by configuration moves to the end, after modify.
            DocableMenuGroup menuGroupCreateModify = new DocableMenuGroup();
            menuGroupCreateModify.Definition.Text = Localization.GetString("labelCreateModify", "Create/Modify");
            menuGroupCreateModify.MenuItems.Add(cmdInsertDetails);
            menuGroupCreateModify.MenuItems.Add(cmdAutoInsert);
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                menuGroupCreateModify.MenuItems.Add(cmdSplitElements);
            }
            menuGroupCreateModify.MenuItems.Add(cmdUpdateElements);
            menuGroupCreateModify.MenuItems.Add(cmdUpdateDetailsParametersFromHost);
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                // For MEP hangers, update by configuration sits directly after update-from-host.
                menuGroupCreateModify.MenuItems.Add(cmdUpdateByConfiguration);
            }
            menuGroupCreateModify.MenuItems.Add(cmdModifyPrompt);
            menuGroupCreateModify.MenuItems.Add(cmdModify);
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
            {
                // For Smart Details, update by configuration is placed last, after modify. If
                // neither check is true, the item is built but never shown.
                menuGroupCreateModify.MenuItems.Add(cmdUpdateByConfiguration);
            }
            appMenu.MenuGroups.Add(menuGroupCreateModify);
            #endregion

            #region Delete

            // All four delete items share the DeleteGravityPoint icon. They differ only in command
            // type and texts.
            DockableMenuItem cmdDeleteSmartDetails = new DockableMenuItem(typeof(cDeleteSmartDetails).FullName, Localization.GetString("cDeleteSmartDetails"), assemblyLocation, typeof(cDeleteSmartDetails).FullName, Resources.DeleteGravityPoint_16x16);
            cmdDeleteSmartDetails.ToolTip = Localization.GetString("cDeleteSmartDetailsTooltip");

            DockableMenuItem cmdDeleteBySelected = new DockableMenuItem(typeof(cDeleteBySelected).FullName, Localization.GetString("cDeleteBySelected"), assemblyLocation, typeof(cDeleteBySelected).FullName, Resources.DeleteGravityPoint_16x16);
            cmdDeleteBySelected.ToolTip = Localization.GetString("cDeleteBySelectedTooltip");

            DockableMenuItem cmdDeleteAllInserted = new DockableMenuItem(typeof(cDeleteAllInserted).FullName, Localization.GetString("cDeleteAllInserted"), assemblyLocation, typeof(cDeleteAllInserted).FullName, Resources.DeleteGravityPoint_16x16);
            cmdDeleteAllInserted.ToolTip = Localization.GetString("cDeleteAllInsertedTooltip");

            // This item has no tooltip, unlike the other three in the group.
            DockableMenuItem cmdDeleteAllDetailsWithoutHost = new DockableMenuItem(typeof(cDeleteAllDetailsWithoutHost).FullName, Localization.GetString("cDeleteAllDetailsWithoutHost"), assemblyLocation, typeof(cDeleteAllDetailsWithoutHost).FullName, Resources.DeleteGravityPoint_16x16);

            // The delete group is added for every tool type, always in this fixed order of four
            // items.
            DocableMenuGroup menuGroupDelete = new DocableMenuGroup();
            menuGroupDelete.Definition.Text = Localization.GetString("labelDelete", "Delete");
            menuGroupDelete.MenuItems.Add(cmdDeleteSmartDetails);
            menuGroupDelete.MenuItems.Add(cmdDeleteBySelected);
            menuGroupDelete.MenuItems.Add(cmdDeleteAllInserted);
            menuGroupDelete.MenuItems.Add(cmdDeleteAllDetailsWithoutHost);

            appMenu.MenuGroups.Add(menuGroupDelete);
            #endregion

            #region IFC
            // The IFC group and its three replace commands are created only for MEP hangers.
            // Otherwise the group never appears, and the next group follows Delete directly.
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                // None of the three IFC items is given an image or a tooltip.
                DockableMenuItem cmdReplaceIfcConfiguration = new DockableMenuItem(typeof(cReplaceIfcConfiguration).FullName, Localization.GetString("cReplaceIfcConfiguration"), assemblyLocation, typeof(cReplaceIfcConfiguration).FullName);
                DockableMenuItem cmdReplaceIfcDucts = new DockableMenuItem(typeof(cReplaceIfcDucts).FullName, Localization.GetString("cReplaceIfcDucts"), assemblyLocation, typeof(cReplaceIfcDucts).FullName);
                DockableMenuItem cmdReplaceIfcPipe = new DockableMenuItem(typeof(cReplaceIfcPipes).FullName, Localization.GetString("cReplaceIfcPipes"), assemblyLocation, typeof(cReplaceIfcPipes).FullName);
                DocableMenuGroup menuGroupIFC = new DocableMenuGroup();
                // The group title is the literal "IFC" rather than a Localization key, so it reads
                // the same in every language.
                menuGroupIFC.Definition.Text = "IFC";
                menuGroupIFC.MenuItems.Add(cmdReplaceIfcConfiguration);
                menuGroupIFC.MenuItems.Add(cmdReplaceIfcDucts);
                menuGroupIFC.MenuItems.Add(cmdReplaceIfcPipe);
                appMenu.MenuGroups.Add(menuGroupIFC);
            }
            #endregion IFC

            #region Gravity Point
            // The gravity point group is created only for Smart Details, with three items in this
            // order: insert, delete and update.
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
            {

                DockableMenuItem cmdInsertGravityPoint = new DockableMenuItem(typeof(cInsertGravityPoint).FullName, Localization.GetString("cInsertGravityPoint"), assemblyLocation, typeof(cInsertGravityPoint).FullName, Resources.InsertGravityPoint_16x16);
                cmdInsertGravityPoint.ToolTip = Localization.GetString("cInsertGravityPointTooltip");

                DockableMenuItem cmdDeleteGravityPoint = new DockableMenuItem(typeof(cDeleteGravityPoint).FullName, Localization.GetString("cDeleteGravityPoint"), assemblyLocation, typeof(cDeleteGravityPoint).FullName, Resources.DeleteGravityPoint_16x16);
                cmdDeleteGravityPoint.ToolTip = Localization.GetString("cDeleteGravityPointTooltip");

                DockableMenuItem cmdUpdateGravityPoint = new DockableMenuItem(typeof(cUpdateGravityPoint).FullName, Localization.GetString("cUpdateGravityPoint"), assemblyLocation, typeof(cUpdateGravityPoint).FullName, Resources.UpdateGravityPoint_16x16);
                cmdUpdateGravityPoint.ToolTip = Localization.GetString("cUpdateGravityPointTooltip");


                DocableMenuGroup menuGroupGravityPoint = new DocableMenuGroup();
                // The title key "menuGravityPoint" is passed with "Gravity Point" as the second
                // argument, following the same pattern as the Configuration, Create/Modify and
                // Delete groups.
                menuGroupGravityPoint.Definition.Text = Localization.GetString("menuGravityPoint", "Gravity Point");
                menuGroupGravityPoint.MenuItems.Add(cmdInsertGravityPoint);
                menuGroupGravityPoint.MenuItems.Add(cmdDeleteGravityPoint);

                menuGroupGravityPoint.MenuItems.Add(cmdUpdateGravityPoint);
                appMenu.MenuGroups.Add(menuGroupGravityPoint);
            }
            #endregion

            #region Help
            // The help item is built for every tool type. Because its group is added last, Help
            // always ends the menu.
            DockableMenuItem cmdHelp = new DockableMenuItem(typeof(commandEHelp).FullName, Localization.GetString("commandEHelp"), assemblyLocation, typeof(commandEHelp).FullName, Resources.icon_16x16_help);

            DocableMenuGroup menuGroupHelp = new DocableMenuGroup();
            // Unlike the other localized group titles, this call passes only the key "labelHelp",
            // with no second argument.
            menuGroupHelp.Definition.Text = Localization.GetString("labelHelp");
            menuGroupHelp.MenuItems.Add(cmdHelp);
            appMenu.MenuGroups.Add(menuGroupHelp);
            #endregion

            // With MEP hangers the menu has Configuration, Create/Modify, Delete, IFC and Help.
            // With Smart Details it has Configuration, Create/Modify, Delete, Gravity Point and
            // Help.
            return appMenu;
        }

    }
}
