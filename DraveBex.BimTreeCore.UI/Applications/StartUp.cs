using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using DraveBex.BimTreeCore.UI.QuickHide.Views;
using DraveBex.BimTreeCore.ViewModels.BIM;

namespace DraveBex.BimTreeCore.UI.Applications;

/// <summary>
/// Revit's entry point of the BIM Tree: registers the Quick Hide page as a dockable pane.
/// </summary>
[Transaction(TransactionMode.Manual)]
public class StartUp : IExternalApplication
{
    public static readonly DockablePaneId QuickHidePaneId = new DockablePaneId(new Guid("6e0b4c3d-2f7a-4d18-a9c5-81e3f6b20d47"));

    public Result OnStartup(UIControlledApplication application)
    {
        var view = new QuickHideMainView();
        // With the view as its parent, the model starts when the pane is first shown.
        view.SetModel(new QuickHideRepresenterModel { ParentView = view });
        application.RegisterDockablePane(QuickHidePaneId, "BIM Tree", view);
        return Result.Succeeded;
    }

    public Result OnShutdown(UIControlledApplication application) => Result.Succeeded;
}
