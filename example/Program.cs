// Plays the hosts' part: starts the Insert Elements and Smart Details add-ins as Revit does, asks each
// for its menu as the docking host does, raises one failures-processing pass and shuts both down,
// printing what the add-ins did, read back through Revit's own readers.
using System;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

IExternalApplication insertElements = new DraveBex.Revit.InsertElements.Applications.StartUp();
IExternalApplication smartDetails = new DraveBex.Revit.SmartDetails.Applications.StartUp();
var application = new UIControlledApplication();

Console.WriteLine("Insert Elements start: " + insertElements.OnStartup(application));
Console.WriteLine("Smart Details start: " + smartDetails.OnStartup(application));
foreach (string tab in application.GetRibbonTabNames())
{
    foreach (RibbonPanel panel in application.GetRibbonPanels(tab))
    {
        Console.WriteLine($"\nRibbon tab '{tab}', panel '{panel.Name}'");
        foreach (RibbonItem item in panel.GetItems())
        {
            Console.WriteLine($"  Pulldown '{item.ItemText}'");
            foreach (PushButton button in ((PulldownButton)item).GetItemsAndSeparators())
            {
                Console.WriteLine(button == null ? "    ----" : $"    {button.ItemText}" + (string.IsNullOrEmpty(button.ToolTip) ? "" : $"  ({button.ToolTip})"));
            }
        }
    }
}

PrintMenu("Insert Elements", new DraveBex.Revit.InsertElements.Menu.DocableAppLauncher());
PrintMenu("Smart Details", new DraveBex.Revit.SmartDetails.Menu.DocableAppLauncher());

var other = new FailureDefinitionId(Guid.NewGuid());
var failures = new FailuresAccessor(new[] { new FailureMessageAccessor(BuiltInFailures.FamilyFailures.InstOutsideFaceBoundary), new FailureMessageAccessor(other) });
application.ControlledApplication.RaiseFailuresProcessing(failures);
Console.WriteLine("\nFailures processing: an InstOutsideFaceBoundary warning and one other failure raised; left:");
foreach (FailureMessageAccessor failure in failures.GetFailureMessages())
{
    Console.WriteLine(failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.InstOutsideFaceBoundary ? "  InstOutsideFaceBoundary" : "  the other failure");
}

Console.WriteLine("\nInsert Elements shutdown: " + insertElements.OnShutdown(application));
Console.WriteLine("Smart Details shutdown: " + smartDetails.OnShutdown(application));

static void PrintMenu(string addIn, IDocableMenuCreator creator)
{
    Console.WriteLine($"\nDockable menu of {addIn}");
    foreach (DocableMenuGroup group in creator.CreateDocableAplicationMenus(new UIApplication()).MenuGroups)
    {
        Console.WriteLine($"  [{group.Definition.Text}]");
        foreach (DockableMenuItem item in group.MenuItems)
        {
            Console.WriteLine($"    {item.Text}" + (string.IsNullOrEmpty(item.ToolTip) ? "" : $"  ({item.ToolTip})"));
        }
    }
}
