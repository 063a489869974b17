/*
 * Registers the add-in with Revit. On startup it sets the UI language, hooks a handler that
 * silently removes one kind of family warning, builds the menu and initializes the linked-element
 * toggle. On shutdown it saves the linked-element settings.
 */
using Autodesk.Revit.UI;
using DraveBex.Revit.SmartDetails.DataStorage;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using Ac.Mui;
using DraveBex.Revit.MenuBuilder;
using DraveBex.Utilities.AppDomainUtils;
using DraveBex.Utilities;
using DraveBex.Revit.SmartDetails.Commands;

namespace DraveBex.Revit.SmartDetails.Applications
{
    [Transaction(TransactionMode.Manual)]
    public class StartUp : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            // The language is set before any later step runs, so anything that reads
            // Localization.Language during menu creation sees the chosen value; "en" is the
            // argument passed to the lookup.
            Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");
            // The handler is attached to the application rather than to a document, so it stays
            // subscribed for the whole session and sees failures from every document.
            application.ControlledApplication.FailuresProcessing += CheckWarnings;
            // This flag is set before Create is called, so it is already true while the menu is
            // being built.
            CreateMenu.InitializedFromRevitStartUp = true;
            CreateMenu.Create(application);
            cToggleLinkedElements.OnStartup();
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            // Saves the linked-element settings as Revit shuts the add-in down.
            SmartDetailsLinkedElementManager.LinkedElementsSettings.Persist();
            return Result.Succeeded;
        }

        /// <summary>
        /// Every warning whose definition is InstOutsideFaceBoundary is deleted. All other failures
        /// are left alone, and no processing result is set, so Revit handles them as usual.
        /// </summary>
        private void CheckWarnings(object sender, FailuresProcessingEventArgs e)
        {
            FailuresAccessor failuresAccessor = e.GetFailuresAccessor();

            foreach (FailureMessageAccessor failure in failuresAccessor.GetFailureMessages())
            {
                // Get the ID for the failure definition that the rule is processing
                FailureDefinitionId failId = failure.GetFailureDefinitionId();

                if (failId == BuiltInFailures.FamilyFailures.InstOutsideFaceBoundary)
                {
                    failuresAccessor.DeleteWarning(failure);
                }
            }
        }
    }
}
