// Stand-in for Revit's UI API (Autodesk.Revit.UI): the ribbon (tabs, panels, pulldowns, buttons),
// contextual help and dockable panes, kept in memory and readable back through Revit's own readers.
// Not Revit: nothing is drawn. Button images are System.Drawing.Bitmap here, not WPF ImageSource,
// since WPF types cannot run on Mono. Stand-in only: the public constructors, GetRibbonTabNames and
// PulldownButton.GetItemsAndSeparators (a separator shows as null), which let a caller see the whole
// ribbon.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.Exceptions
{
    public class ArgumentException : Exception
    {
        public ArgumentException(string message) : base(message) { }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded, Failed, Cancelled }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public class UIApplication { }

    public class UIControlledApplication
    {
        private const string AddInsTab = "Add-Ins";
        private readonly Dictionary<string, List<RibbonPanel>> _tabs = new Dictionary<string, List<RibbonPanel>> { [AddInsTab] = new List<RibbonPanel>() };
        private readonly Dictionary<Guid, DockablePaneProviderData> _panes = new Dictionary<Guid, DockablePaneProviderData>();

        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();

        public void CreateRibbonTab(string tabName)
        {
            if (_tabs.ContainsKey(tabName))
            {
                throw new Exceptions.ArgumentException("Tab " + tabName + " already exists.");
            }
            _tabs[tabName] = new List<RibbonPanel>();
        }

        public RibbonPanel CreateRibbonPanel(string panelName) => CreateRibbonPanel(AddInsTab, panelName);

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            var panel = new RibbonPanel(panelName);
            GetTab(tabName).Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => GetRibbonPanels(AddInsTab);
        public List<RibbonPanel> GetRibbonPanels(string tabName) => GetTab(tabName).ToList();
        public IList<string> GetRibbonTabNames() => _tabs.Keys.ToList();

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            var data = new DockablePaneProviderData();
            provider.SetupDockablePane(data);
            _panes.Add(id.Guid, data);
        }

        private List<RibbonPanel> GetTab(string tabName) =>
            _tabs.TryGetValue(tabName, out var panels) ? panels : throw new Exceptions.ArgumentException("No tab " + tabName + ".");
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        internal RibbonPanel(string name) { Name = name; }
        public string Name { get; }

        public RibbonItem AddItem(RibbonItemData data)
        {
            RibbonItem item = data is PulldownButtonData ? new PulldownButton(data) : new PushButton((PushButtonData)data);
            _items.Add(item);
            return item;
        }

        public IList<RibbonItem> GetItems() => _items.ToList();
    }

    public abstract class RibbonItemData
    {
        protected RibbonItemData(string name, string text) { Name = name; Text = text; }
        public string Name { get; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        public Bitmap Image { get; set; }
        public Bitmap LargeImage { get; set; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class PulldownButtonData : RibbonItemData
    {
        public PulldownButtonData(string name, string text) : base(name, text) { }
    }

    public abstract class RibbonItem
    {
        private ContextualHelp _help;

        protected RibbonItem(RibbonItemData data)
        {
            Name = data.Name;
            ItemText = data.Text;
            ToolTip = data.ToolTip;
            LongDescription = data.LongDescription;
            Image = data.Image;
            LargeImage = data.LargeImage;
        }
        public string Name { get; }
        public string ItemText { get; set; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        public Bitmap Image { get; set; }
        public Bitmap LargeImage { get; set; }
        public void SetContextualHelp(ContextualHelp help) => _help = help;
        public ContextualHelp GetContextualHelp() => _help;
    }

    public class PushButton : RibbonItem
    {
        internal PushButton(PushButtonData data) : base(data)
        {
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
        }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class PulldownButton : RibbonItem
    {
        private readonly List<PushButton> _items = new List<PushButton>();

        internal PulldownButton(RibbonItemData data) : base(data) { }

        public PushButton AddPushButton(PushButtonData data)
        {
            var button = new PushButton(data);
            _items.Add(button);
            return button;
        }

        public void AddSeparator() => _items.Add(null);
        public IList<PushButton> GetItems() => _items.Where(item => item != null).ToList();
        public IList<PushButton> GetItemsAndSeparators() => _items.ToList();
    }

    public enum ContextualHelpType { Url, ContextId, ChmFile }

    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath) { HelpType = helpType; HelpPath = helpPath; }
        public ContextualHelpType HelpType { get; }
        public string HelpPath { get; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public enum DockPosition { Floating, Left, Right, Top, Bottom, Tabbed }

    public class DockablePaneId
    {
        public DockablePaneId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public DB.Rectangle FloatingRectangle { get; private set; }
        public void SetFloatingRectangle(DB.Rectangle rectangle) => FloatingRectangle = rectangle;
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; }
    }
}
