// Stand-in for the menu model of Ac.AppApi, the maker's docking host that shows each add-in's menu.
// Not the host: it only holds the groups and items that an add-in's IDocableMenuCreator returns.
using System.Collections.Generic;
using System.Drawing;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;

namespace Ac.AppApi.v3_0_2.Models.Menu
{
    public class DocableMenu
    {
        public List<DocableMenuGroup> MenuGroups { get; } = new List<DocableMenuGroup>();
    }

    public class DocableMenuGroup
    {
        public DocableMenuGroupDefinition Definition { get; } = new DocableMenuGroupDefinition();
        public List<DockableMenuItem> MenuItems { get; } = new List<DockableMenuItem>();
    }

    public class DocableMenuGroupDefinition
    {
        public string Text { get; set; }
    }

    public class DockableMenuItem
    {
        public DockableMenuItem(string id, string text, string assemblyPath, string className, Bitmap image = null)
        {
            Id = id;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
            Image = image;
        }
        public string Id { get; }
        public string AssemblyPath { get; }
        public string ClassName { get; }
        public Bitmap Image { get; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        public Bitmap LargeImage { get; set; }
    }
}

namespace Ac.AppApi.v3_0_2.Controllers.Interfaces
{
    public interface IDocableMenuCreator
    {
        DocableMenu CreateDocableAplicationMenus(UIApplication uiApp);
    }
}
