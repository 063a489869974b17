/*
 * Describes the same commands as the ribbon drop-down, but as a DocableMenu of titled groups that
 * is returned to the caller instead of being placed on the ribbon. Each DockableMenuItem is
 * created first and only appears once added to a group, and groups keep the order in which they
 * are added to dm.MenuGroups. Unlike CreateMenu, there is no version check, no update item, no
 * culture setup and no separator here. The optional group of five items depends on
 * Core.Core.ShowPrivozaMenues, as the ribbon block does.
 */
using System.Reflection;

using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;

using DraveBex.Revit.InsertElements.Commands;
using DraveBex.Revit.InsertElements.Properties;

using Autodesk.Revit.UI;

namespace DraveBex.Revit.InsertElements.Menu;

/// <summary>
/// This is the entry point of the addin for the Docable Plugin. This type must be public and implement the Ac.AppApi.Controllers.Interfaces.IDocableMenuCreator.
/// This class that creates the menu for docable plugin.
/// </summary>
[System.Serializable]
public class DocableAppLauncher : System.MarshalByRefObject, IDocableMenuCreator
{
    /// <summary>
    /// Creates all the menues for Autodesk Revit application.
    /// </summary>
    public DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
    {
        // Given to every item as the assembly path, so each one points at a command class in this
        // add-in.
        string myPath = Assembly.GetExecutingAssembly().Location;

        // Container for the groups; this method only builds the description and returns it.
        DocableMenu dm = new DocableMenu();

        //main stuff

        DockableMenuItem cmdInsertElements = new DockableMenuItem(typeof(cInsertElements).FullName, Ac.Mui.Localization.GetString("menuItemInsertElements"), myPath, typeof(cInsertElements).FullName, null);
        // Items take the same arguments as the ribbon Commands: the command type's full name as id
        // and class name, a localized label, the assembly path and an icon or null, with tooltips
        // from separate resource keys.
        cmdInsertElements.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertElementsToolTip");

        DockableMenuItem cmdFamilyBrowser = new DockableMenuItem(typeof(cFamilyBrowser).FullName, Ac.Mui.Localization.GetString("menuItemFamilyBrowser"), myPath, typeof(cFamilyBrowser).FullName, null);
        cmdFamilyBrowser.ToolTip = Ac.Mui.Localization.GetString("menuItemFamilyBrowserTooltip");

        DockableMenuItem cmdInsertAnyAsHiddenGroup = new DockableMenuItem(typeof(cInsertAnyAsHiddenGroup).FullName, Ac.Mui.Localization.GetString("menuItemInsertAnyAsHiddenGroup"), myPath, typeof(cInsertAnyAsHiddenGroup).FullName, null);
        cmdInsertAnyAsHiddenGroup.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertAnyAsHiddenGroupToolTip");

        DockableMenuItem cmdInsertVirtualGroupOnWall = new DockableMenuItem(typeof(cInsertVirtualGroupOnWall).FullName, Ac.Mui.Localization.GetString("menuInsertVirtualGroupOnWall"), myPath, typeof(cInsertVirtualGroupOnWall).FullName, null);
        cmdInsertVirtualGroupOnWall.ToolTip = Ac.Mui.Localization.GetString("menuInsertVirtualGroupOnWallToolTip");

        DockableMenuItem cmdManageHiddenGroup = new DockableMenuItem(typeof(cManageHiddenGroup).FullName, Ac.Mui.Localization.GetString("menuItemManageHiddenGroup"), myPath, typeof(cManageHiddenGroup).FullName, null);
        cmdManageHiddenGroup.ToolTip = Ac.Mui.Localization.GetString("menuItemManageHiddenGroupToolTip");

        DockableMenuItem cmdSelectHiddenGroupElSameGroup = new DockableMenuItem(typeof(cSelectHiddenGroupElSameGroup).FullName, Ac.Mui.Localization.GetString("menuItemSelectHiddenGroupElSameGroup"), myPath, typeof(cSelectHiddenGroupElSameGroup).FullName, null);
        cmdSelectHiddenGroupElSameGroup.ToolTip = Ac.Mui.Localization.GetString("menuItemSelectHiddenGroupElSameGroupToolTip");

        DockableMenuItem cmdUpdateAllVirtualGroups = new DockableMenuItem(typeof(cUpdateAllVirtualGroups).FullName, Ac.Mui.Localization.GetString("menuItemUpdateAllVirtualGroups"), myPath, typeof(cUpdateAllVirtualGroups).FullName, null);
        cmdUpdateAllVirtualGroups.ToolTip = Ac.Mui.Localization.GetString("menuItemUpdateAllVirtualGroupsToolTip");

        DockableMenuItem cmdInsertGravityPoints = new DockableMenuItem(typeof(cInsertGravityPoints).FullName, Ac.Mui.Localization.GetString("menuItemInsertGravityPoints"), myPath, typeof(cInsertGravityPoints).FullName, null);
        cmdInsertGravityPoints.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertGravityPointsToolTip");

        DockableMenuItem cmdInsertOneGravityPoint = new DockableMenuItem(typeof(cInsertOneGravityPoint).FullName, Ac.Mui.Localization.GetString("menuItemInsertOneGravityPoint"), myPath, typeof(cInsertOneGravityPoint).FullName, null);
        cmdInsertOneGravityPoint.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertOneGravityPointToolTip");



        // Gravity point items sit in this first group here, while the ribbon lists them in their
        // own block after the virtual group items, so a change to one menu does not carry over to
        // the other.
        DocableMenuGroup menuGroupInsertElements = new DocableMenuGroup();
        // This label passes an English text as second argument next to the key, as the virtual
        // group, optional and help labels do.
        menuGroupInsertElements.Definition.Text = Ac.Mui.Localization.GetString("labelInsertElements", "Insert Elements");

        menuGroupInsertElements.MenuItems.Add(cmdInsertElements);
        menuGroupInsertElements.MenuItems.Add(cmdInsertGravityPoints);
        menuGroupInsertElements.MenuItems.Add(cmdInsertOneGravityPoint);
        dm.MenuGroups.Add(menuGroupInsertElements);

        DocableMenuGroup menuGroupFamilyBrowser = new DocableMenuGroup();
        // Reuses the family browser item's label key as the group title; the group holds only that
        // one item.
        menuGroupFamilyBrowser.Definition.Text = Ac.Mui.Localization.GetString("menuItemFamilyBrowser");
        menuGroupFamilyBrowser.MenuItems.Add(cmdFamilyBrowser);
        dm.MenuGroups.Add(menuGroupFamilyBrowser);

        // All five hidden and virtual group commands share this group, in the same order as on the
        // ribbon.
        DocableMenuGroup menuGroupVirtualGroup = new DocableMenuGroup();
        menuGroupVirtualGroup.Definition.Text = Ac.Mui.Localization.GetString("labelVirtualGroup","Virtual Group");
        menuGroupVirtualGroup.MenuItems.Add(cmdInsertAnyAsHiddenGroup);
        menuGroupVirtualGroup.MenuItems.Add(cmdInsertVirtualGroupOnWall);
        menuGroupVirtualGroup.MenuItems.Add(cmdManageHiddenGroup);
        menuGroupVirtualGroup.MenuItems.Add(cmdSelectHiddenGroupElSameGroup);
        menuGroupVirtualGroup.MenuItems.Add(cmdUpdateAllVirtualGroups);
        dm.MenuGroups.Add(menuGroupVirtualGroup);

        // These five items are built and grouped only when the flag is true; the group is titled
        // through the key labelReplaceIfcMep and sits between the virtual group and help.
        if (Core.Core.ShowPrivozaMenues)
        {
            DockableMenuItem cmdAttachHangers2Wall = new DockableMenuItem(typeof(cAttachHangers2Wall).FullName, Ac.Mui.Localization.GetString("menuItemAttachHangers2Wall"), myPath, typeof(cAttachHangers2Wall).FullName, null);
            cmdAttachHangers2Wall.ToolTip = Ac.Mui.Localization.GetString("menuItemAttachHangers2WallToolTip");
            cmdAttachHangers2Wall.LongDescription = Ac.Mui.Localization.GetString("menuItemAttachHangers2WallLong");

            // As on the ribbon, the replace and assembly items get no tooltip, and only the hanger
            // item has a long description.
            DockableMenuItem cmdReplaceIfcConfiguration = new DockableMenuItem(typeof(cReplaceIfcConfiguration).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcConfiguration"), myPath, typeof(cReplaceIfcConfiguration).FullName, null);
            DockableMenuItem cmdReplaceIfcDucts = new DockableMenuItem(typeof(cReplaceIfcDucts).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcDucts"), myPath, typeof(cReplaceIfcDucts).FullName, null);
            DockableMenuItem cmdReplaceIfcPipes = new DockableMenuItem(typeof(cReplaceIfcPipes).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcPipes"), myPath, typeof(cReplaceIfcPipes).FullName, null);
            DockableMenuItem cmdCreateAssembly = new DockableMenuItem(typeof(cCreateAssembly).FullName, Ac.Mui.Localization.GetString("menuItemCreateAssembly"), myPath, typeof(cCreateAssembly).FullName, null);
            DocableMenuGroup menuGroupPrivoza = new DocableMenuGroup();
            menuGroupPrivoza.Definition.Text = Ac.Mui.Localization.GetString("labelReplaceIfcMep","Privoza Menu");
            menuGroupPrivoza.MenuItems.Add(cmdAttachHangers2Wall);
            menuGroupPrivoza.MenuItems.Add(cmdReplaceIfcConfiguration);
            menuGroupPrivoza.MenuItems.Add(cmdReplaceIfcDucts);
            menuGroupPrivoza.MenuItems.Add(cmdReplaceIfcPipes);
            menuGroupPrivoza.MenuItems.Add(cmdCreateAssembly);

            dm.MenuGroups.Add(menuGroupPrivoza);
        }
        //HELP

        DockableMenuItem cmdHelp = new DockableMenuItem(typeof(cEHelp).FullName, Ac.Mui.Localization.GetString("menuItemEHelp"), myPath, typeof(cEHelp).FullName, Resources.icon_16x16_Help);
        DockableMenuItem cmdAbout = new DockableMenuItem(typeof(cAbout).FullName, Ac.Mui.Localization.GetString("menuItemAbout"), myPath, typeof(cAbout).FullName, Resources.icon_16x16_about1);
        // Help and about, the only items here with icons, form the last group and are always
        // present.
        DocableMenuGroup menuGroupHelp = new DocableMenuGroup();
        menuGroupHelp.Definition.Text = Ac.Mui.Localization.GetString("labelHelp","Help");
        menuGroupHelp.MenuItems.Add(cmdHelp);
        menuGroupHelp.MenuItems.Add(cmdAbout);
        dm.MenuGroups.Add(menuGroupHelp);

        // The returned menu holds four groups when the flag is false and five when it is true.
        return dm;
    }
}
