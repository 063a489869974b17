using System;
using System.Linq;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using DraveBex.Revit.SmartDetails.Applications;
using DraveBex.Revit.SmartDetails.DataStorage;
using DraveBex.Revit.SmartDetails.Menu;
using Xunit;

namespace DraveBex.Tests;

public class SmartDetailsTests : IDisposable
{
    public void Dispose() => SmartDetailsGlobalSettings.SmartDetailsToolType = SmartDetailsToolType.SmartDetails;

    private static DocableMenu Menu() => new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication());

    private static string[] Texts(DocableMenuGroup group) => group.MenuItems.Select(item => item.Text).ToArray();

    [Fact]
    public void StartBuildsTheRibbonFromTheMenuAndTheLinkedElementsSettingOutlivesShutdown()
    {
        var application = new UIControlledApplication();
        Assert.Equal(Result.Succeeded, new StartUp().OnStartup(application));

        RibbonPanel panel = Assert.Single(application.GetRibbonPanels());
        var pulldown = (PulldownButton)Assert.Single(panel.GetItems());
        DocableMenu menu = Menu();
        Assert.Equal("Smart Details", panel.Name);
        Assert.Equal(menu.MenuGroups.Select(group => string.Join("|", Texts(group))), string.Join("|", Ribbon.Entries(pulldown)).Split(new[] { "|----|" }, StringSplitOptions.None));
        Assert.Equal(menu.MenuGroups[0].MenuItems[0].ToolTip, pulldown.GetItems()[0].ToolTip);
        Assert.Equal(new[] { "----", "Help" }, Ribbon.Entries(pulldown).Skip(Ribbon.Entries(pulldown).Count() - 2));

        foreach (bool enabled in new[] { true, false })
        {
            SmartDetailsLinkedElementManager.LinkedElementsSettings.Enabled = enabled;
            Assert.Equal(Result.Succeeded, new StartUp().OnShutdown(application));
            SmartDetailsLinkedElementManager.LinkedElementsSettings = new LinkedElementsSettings { Enabled = !enabled };

            application = new UIControlledApplication();
            new StartUp().OnStartup(application);
            Assert.Equal(enabled, SmartDetailsLinkedElementManager.LinkedElementsSettings.Enabled);
        }
    }

    [Fact]
    public void FailuresProcessingDeletesOnlyInstOutsideFaceBoundaryWarnings()
    {
        var application = new UIControlledApplication();
        new StartUp().OnStartup(application);
        var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()));
        var failures = new FailuresAccessor(new[]
        {
            new FailureMessageAccessor(BuiltInFailures.FamilyFailures.InstOutsideFaceBoundary), other,
            new FailureMessageAccessor(BuiltInFailures.FamilyFailures.InstOutsideFaceBoundary)
        });

        application.ControlledApplication.RaiseFailuresProcessing(failures);

        Assert.Same(other, Assert.Single(failures.GetFailureMessages()));
    }

    [Fact]
    public void SmartDetailsMenuEndsCreateModifyWithUpdateByConfigurationAndHasGravityPoints()
    {
        DocableMenu menu = Menu();

        Assert.Equal(new[] { "Configuration", "Create/Modify", "Delete", "Gravity Point", "Help" }, menu.MenuGroups.Select(group => group.Definition.Text));
        Assert.Equal(new[] { "Configuration", "Load Families and Schedules", "Path Configuration", "Project Family Browser" }, Texts(menu.MenuGroups[0]));
        Assert.Equal(new[] { "Insert Smart Details", "Auto Insert", "Update Elements", "Update Parameters from Host",
            "Modify, Update or Delete", "Modify and Update", "Update by Configuration" }, Texts(menu.MenuGroups[1]));
    }

    [Fact]
    public void MepHangersMenuHasItsTextsSplitItemsAndIfcInsteadOfGravityPoints()
    {
        SmartDetailsGlobalSettings.SmartDetailsToolType = SmartDetailsToolType.MepHangers;

        DocableMenu menu = Menu();

        Assert.Equal(new[] { "Configuration", "Create/Modify", "Delete", "IFC", "Help" }, menu.MenuGroups.Select(group => group.Definition.Text));
        Assert.Equal(new[] { "Hanger Configuration", "Split Configurations", "Load Families and Schedules", "Path Configuration", "Project Family Browser" }, Texts(menu.MenuGroups[0]));
        Assert.Equal(new[] { "Insert Hangers", "Auto Insert", "Split Elements", "Update Elements", "Update Hanger Parameters from Host",
            "Update Hangers by Configuration", "Modify, Update or Delete", "Modify and Update" }, Texts(menu.MenuGroups[1]));
    }
}
