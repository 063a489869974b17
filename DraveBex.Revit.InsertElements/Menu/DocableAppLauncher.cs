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
        // Every item points at this assembly, so each command resolves its class by full type name
        // from here.
        string myPath = Assembly.GetExecutingAssembly().Location;

        // Items are created first and then placed in groups. The order of MenuGroups.Add sets the
        // display order.
        DocableMenu dm = new DocableMenu();

        //main stuff

        DockableMenuItem o1 = new DockableMenuItem(typeof(cInsertElements).FullName, Ac.Mui.Localization.GetString("menuItemInsertElements"), myPath, typeof(cInsertElements).FullName, null);
        // Ids, texts and tooltip keys match the ribbon drop-down, so both menus run the same
        // commands.
        o1.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertElementsToolTip");

        DockableMenuItem o11 = new DockableMenuItem(typeof(cFamilyBrowser).FullName, Ac.Mui.Localization.GetString("menuItemFamilyBrowser"), myPath, typeof(cFamilyBrowser).FullName, null);
        o11.ToolTip = Ac.Mui.Localization.GetString("menuItemFamilyBrowserTooltip");

        DockableMenuItem o12 = new DockableMenuItem(typeof(cInsertAnyAsHiddenGroup).FullName, Ac.Mui.Localization.GetString("menuItemInsertAnyAsHiddenGroup"), myPath, typeof(cInsertAnyAsHiddenGroup).FullName, null);
        o12.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertAnyAsHiddenGroupToolTip");

        DockableMenuItem o13 = new DockableMenuItem(typeof(cInsertVirtualGroupOnWall).FullName, Ac.Mui.Localization.GetString("menuInsertVirtualGroupOnWall"), myPath, typeof(cInsertVirtualGroupOnWall).FullName, null);
        o13.ToolTip = Ac.Mui.Localization.GetString("menuInsertVirtualGroupOnWallToolTip");

        DockableMenuItem o14 = new DockableMenuItem(typeof(cManageHiddenGroup).FullName, Ac.Mui.Localization.GetString("menuItemManageHiddenGroup"), myPath, typeof(cManageHiddenGroup).FullName, null);
        o14.ToolTip = Ac.Mui.Localization.GetString("menuItemManageHiddenGroupToolTip");

        DockableMenuItem o15 = new DockableMenuItem(typeof(cSelectHiddenGroupElSameGroup).FullName, Ac.Mui.Localization.GetString("menuItemSelectHiddenGroupElSameGroup"), myPath, typeof(cSelectHiddenGroupElSameGroup).FullName, null);
        o15.ToolTip = Ac.Mui.Localization.GetString("menuItemSelectHiddenGroupElSameGroupToolTip");

        DockableMenuItem o16 = new DockableMenuItem(typeof(cUpdateAllVirtualGroups).FullName, Ac.Mui.Localization.GetString("menuItemUpdateAllVirtualGroups"), myPath, typeof(cUpdateAllVirtualGroups).FullName, null);
        o16.ToolTip = Ac.Mui.Localization.GetString("menuItemUpdateAllVirtualGroupsToolTip");

        DockableMenuItem o171 = new DockableMenuItem(typeof(cInsertGravityPoints).FullName, Ac.Mui.Localization.GetString("menuItemInsertGravityPoints"), myPath, typeof(cInsertGravityPoints).FullName, null);
        o171.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertGravityPointsToolTip");

        DockableMenuItem o172 = new DockableMenuItem(typeof(cInsertOneGravityPoint).FullName, Ac.Mui.Localization.GetString("menuItemInsertOneGravityPoint"), myPath, typeof(cInsertOneGravityPoint).FullName, null);
        o172.ToolTip = Ac.Mui.Localization.GetString("menuItemInsertOneGravityPointToolTip");



        // Both gravity-point commands sit in the insert group here, unlike the ribbon, where they
        // have their own section.
        DocableMenuGroup o5 = new DocableMenuGroup();
        // The second argument is the text used when the key has no translation.
        o5.Definition.Text = Ac.Mui.Localization.GetString("labelInsertElements", "Insert Elements");

        o5.MenuItems.Add(o1);
        o5.MenuItems.Add(o171);
        o5.MenuItems.Add(o172);
        dm.MenuGroups.Add(o5);

        DocableMenuGroup ooo20 = new DocableMenuGroup();
        // This group is titled with the same string as its only item.
        ooo20.Definition.Text = Ac.Mui.Localization.GetString("menuItemFamilyBrowser");
        ooo20.MenuItems.Add(o11);
        dm.MenuGroups.Add(ooo20);

        DocableMenuGroup o6 = new DocableMenuGroup();
        o6.Definition.Text = Ac.Mui.Localization.GetString("labelVirtualGroup","Virtual Group");
        o6.MenuItems.Add(o12);
        o6.MenuItems.Add(o13);
        o6.MenuItems.Add(o14);
        o6.MenuItems.Add(o15);
        o6.MenuItems.Add(o16);
        dm.MenuGroups.Add(o6);

        // The partner group appears only under the same flag that controls the ribbon's partner
        // section.
        if (Core.Core.ShowPrivozaMenues)
        {
            DockableMenuItem o210 = new DockableMenuItem(typeof(cAttachHangers2Wall).FullName, Ac.Mui.Localization.GetString("menuItemAttachHangers2Wall"), myPath, typeof(cAttachHangers2Wall).FullName, null);
            o210.ToolTip = Ac.Mui.Localization.GetString("menuItemAttachHangers2WallToolTip");
            o210.LongDescription = Ac.Mui.Localization.GetString("menuItemAttachHangers2WallLong");

            DockableMenuItem o21 = new DockableMenuItem(typeof(cReplaceIfcConfiguration).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcConfiguration"), myPath, typeof(cReplaceIfcConfiguration).FullName, null);
            DockableMenuItem o22 = new DockableMenuItem(typeof(cReplaceIfcDucts).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcDucts"), myPath, typeof(cReplaceIfcDucts).FullName, null);
            DockableMenuItem o23 = new DockableMenuItem(typeof(cReplaceIfcPipes).FullName, Ac.Mui.Localization.GetString("menuItemReplaceIfcPipes"), myPath, typeof(cReplaceIfcPipes).FullName, null);
            DockableMenuItem o30 = new DockableMenuItem(typeof(cCreateAssembly).FullName, Ac.Mui.Localization.GetString("menuItemCreateAssembly"), myPath, typeof(cCreateAssembly).FullName, null);
            DocableMenuGroup o20 = new DocableMenuGroup();
            // The fallback title differs from the key name, so the displayed text comes from the
            // resource or this default.
            o20.Definition.Text = Ac.Mui.Localization.GetString("labelReplaceIfcMep","Privoza Menu");
            o20.MenuItems.Add(o210);
            o20.MenuItems.Add(o21);
            o20.MenuItems.Add(o22);
            o20.MenuItems.Add(o23);
            o20.MenuItems.Add(o30);

            dm.MenuGroups.Add(o20);
        }
        //HELP

        DockableMenuItem o4 = new DockableMenuItem(typeof(cEHelp).FullName, Ac.Mui.Localization.GetString("menuItemEHelp"), myPath, typeof(cEHelp).FullName, Resources.icon_16x16_Help);
        DockableMenuItem o5a = new DockableMenuItem(typeof(cAbout).FullName, Ac.Mui.Localization.GetString("menuItemAbout"), myPath, typeof(cAbout).FullName, Resources.icon_16x16_about1);
        DocableMenuGroup o6a = new DocableMenuGroup();
        o6a.Definition.Text = Ac.Mui.Localization.GetString("labelHelp","Help");
        o6a.MenuItems.Add(o4);
        o6a.MenuItems.Add(o5a);
        dm.MenuGroups.Add(o6a);

        return dm;
    }
}
