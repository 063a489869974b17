using DraveBex.Revit.InsertElements.Menu;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace DraveBex.Revit.InsertElements.Applications;

/// <summary>
/// This is the entry point of the addin for the Plugin. This type must be public and implement the 
/// Autodesk.Revit.UI.IExternalApplication interface from the Revit API.
/// This class that creates the menu for Plugin. The menu is shown in Autodesk Revit applications.
/// </summary>
[Regeneration(RegenerationOption.Manual)]
[Transaction(TransactionMode.Manual)]
public class StartUp : IExternalApplication
{
    public Result OnStartup(UIControlledApplication application)
    {
        // The culture is restored before the package check so the check runs under the original
        // culture.
        Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();

        // When the check fails, Revit gets Failed and no menu is created.
        if (!CheckCurrentPackageAndSoftware.Check())
        {
            return Result.Failed;
        }

        Ac.Mui.Localization.Language = DraveBex.Utilities.AppDomainUtils.ConfigAppDomain.GetDesiredLanguage("en");

        // This must be set before Create, because Create reads it to decide whether to run the
        // version check.
        CreateMenu.InitializedFromRevitStartUp = true;
        CreateMenu.Create(application);
        return Result.Succeeded;
    }

    public Result OnShutdown(UIControlledApplication application)
    {
        // Nothing is held that needs releasing on shutdown.
        return Result.Succeeded;
    }
}
