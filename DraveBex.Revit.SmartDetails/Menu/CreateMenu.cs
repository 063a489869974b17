using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;
using DraveBex.Revit.MenuBuilder;
using DraveBex.Revit.SmartDetails.Menu;

namespace DraveBex.Revit.SmartDetails
{
    /// <summary>
    /// Builds the ribbon panel: one drop-down holding every item of the add-in's dockable menu, its
    /// groups parted by separators.
    /// </summary>
    internal class CreateMenu
    {
        public static bool InitializedFromRevitStartUp = false;

        public static void Create(UIControlledApplication application)
        {
            string id = typeof(CreateMenu).Namespace;
            Panel panel = new Panel(id, "Smart Details");
            DropDownButton ddb = new DropDownButton(id, "Smart Details") { LargeImage = Properties.Resources.Insert_32x32 };
            panel.Items.Add(ddb);

            foreach (DocableMenuGroup group in new DocableAppLauncher().CreateDocableAplicationMenus(null).MenuGroups)
            {
                if (ddb.Items.Count > 0)
                {
                    ddb.Items.Add(new Separator());
                }
                foreach (DockableMenuItem item in group.MenuItems)
                {
                    ddb.Items.Add(new Command(item.Id, item.Text, item.AssemblyPath, item.ClassName, item.Image)
                    {
                        ToolTip = item.ToolTip,
                        LongDescription = item.LongDescription
                    });
                }
            }

            // The add-in belongs to no package, so the panel goes on Revit's Add-Ins tab.
            MenuCreator.Create(application, panel, null, null);
        }
    }
}
