using Autodesk.Revit.UI;

namespace DraveBex.Revit.MenuBuilder;

public static class MenuCreator
{
    /// <summary>
    /// Puts the panel into Revit's ribbon, on the component's tab when it names one, else on the
    /// package's, else on Revit's Add-Ins tab; each drop-down gets its commands and separators in order.
    /// </summary>
    public static void Create(UIControlledApplication application, Panel panel, string packageTab, string componentTab)
    {
        string tab = string.IsNullOrEmpty(componentTab) ? packageTab : componentTab;
        RibbonPanel ribbonPanel;
        if (string.IsNullOrEmpty(tab))
        {
            ribbonPanel = application.CreateRibbonPanel(panel.Name);
        }
        else
        {
            try
            {
                application.CreateRibbonTab(tab);
            }
            catch (Autodesk.Revit.Exceptions.ArgumentException)
            {
                // Another add-in of the package made the tab already.
            }
            ribbonPanel = application.CreateRibbonPanel(tab, panel.Name);
        }

        foreach (DropDownButton ddb in panel.Items)
        {
            var pulldown = (PulldownButton)ribbonPanel.AddItem(new PulldownButtonData(ddb.Id, ddb.Name) { LargeImage = ddb.LargeImage });
            foreach (object item in ddb.Items)
            {
                if (item is Command command)
                {
                    pulldown.AddPushButton(new PushButtonData(command.Id, command.Text, command.AssemblyPath, command.ClassName)
                    {
                        ToolTip = command.ToolTip,
                        LongDescription = command.LongDescription,
                        Image = command.Image
                    });
                }
                else if (item is Separator)
                {
                    pulldown.AddSeparator();
                }
            }
            ddb.CreatedButton = pulldown;
        }
    }
}
