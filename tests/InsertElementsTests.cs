using System;
using System.IO;
using System.Linq;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;
using DraveBex.Revit.Extentions.AppVerCheckUtils;
using DraveBex.Revit.InsertElements.Applications;
using DraveBex.Revit.InsertElements.Commands;
using DraveBex.Revit.InsertElements.Menu;
using Xunit;
using Core = DraveBex.Revit.InsertElements.Core.Core;

// The add-ins keep their settings in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraveBex.Tests;

public class InsertElementsTests : IDisposable
{
    private const string DownloadUrl = "file:///updates/DraveBex-next.zip";

    private static readonly string[] MainEntries =
    {
        "Insert Elements", "----", "Family Browser", "----", "Insert as Hidden Group", "Insert Virtual Group on Wall",
        "Manage Hidden Groups", "Select Same Hidden Group", "Update All Virtual Groups", "----",
        "Insert Gravity Points", "Insert One Gravity Point", "----"
    };

    public InsertElementsTests() => Dispose();

    public void Dispose()
    {
        Core.ShowPrivozaMenues = false;
        VersionCheck.UpdateServiceUrl = "";
    }

    private static PulldownButton Start(UIControlledApplication application)
    {
        Assert.Equal(Result.Succeeded, new StartUp().OnStartup(application));
        RibbonPanel panel = Assert.Single(application.GetRibbonPanels("DraveBex"));
        Assert.Equal("Insert Elements", panel.Name);
        return (PulldownButton)Assert.Single(panel.GetItems());
    }

    private static string Feed(int major, int minor, int build, string appShortName = "InsertElements")
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, $"[{{\"PackageId\":\"DraveBex.Package\",\"AppShortName\":\"{appShortName}\",\"VersionMajor\":{major},"
            + $"\"VersionMinor\":{minor},\"VersionBuild\":{build},\"DownloadUrl\":\"{DownloadUrl}\"}}]");
        return new Uri(path).AbsoluteUri;
    }

    [Fact]
    public void StartBuildsTheRibbonWithHelpAndAboutLastAndHelpOnEveryButton()
    {
        PulldownButton pulldown = Start(new UIControlledApplication());

        Assert.Equal(MainEntries.Concat(new[] { "Help", "About" }), Ribbon.Entries(pulldown));
        Assert.Equal("Inserts elements by the rules of a configuration.", pulldown.GetItems()[0].ToolTip);
        Assert.All(pulldown.GetItems().Cast<RibbonItem>().Append(pulldown), item =>
        {
            Assert.Equal(ContextualHelpType.ChmFile, item.GetContextualHelp().HelpType);
            Assert.Equal(cEHelp.GetHelpURL(), item.GetContextualHelp().HelpPath);
        });
    }

    [Fact]
    public void StartFailsWithoutThePackageDefinition()
    {
        string path = Path.Combine(Path.GetDirectoryName(typeof(StartUp).Assembly.Location), "PackageContents.json");
        File.Move(path, path + ".away");
        try
        {
            var application = new UIControlledApplication();
            Assert.Equal(Result.Failed, new StartUp().OnStartup(application));
            Assert.Equal(new[] { "Add-Ins" }, application.GetRibbonTabNames());
            Assert.Empty(application.GetRibbonPanels());
        }
        finally
        {
            File.Move(path + ".away", path);
        }
    }

    [Fact]
    public void StartAddsTheUpdateEntryWhenTheFeedHasANewerBuild()
    {
        VersionCheck.UpdateServiceUrl = Feed(1, 0, 1);

        PulldownButton pulldown = Start(new UIControlledApplication());

        Assert.Equal(new[] { "Help", "About", "Update DraveBex" }, Ribbon.Entries(pulldown).Skip(MainEntries.Length));
        Assert.Equal(DownloadUrl, commandUpdate.UpdateUrl);
    }

    [Theory]
    [InlineData(1, 2, 4, true)]
    [InlineData(1, 3, 0, true)]
    [InlineData(1, 2, 3, false)]
    public void VersionCheckWantsAnUpdateOnlyForANewerVersion(int major, int minor, int build, bool expected)
    {
        VersionCheck.UpdateServiceUrl = Feed(major, minor, build);
        string url = "";

        Assert.Equal(expected, VersionCheck.IsUpdateRequiredForCurrentBuild("InsertElements", ref url, "DraveBex.Package", 2, 1, 3));
        Assert.Equal(expected ? DownloadUrl : "", url);
    }

    [Fact]
    public void VersionCheckWantsNoUpdateWithoutAnEntryOrAnAnswer()
    {
        string url = "";
        VersionCheck.UpdateServiceUrl = Feed(9, 0, 0, "OtherApp");
        Assert.False(VersionCheck.IsUpdateRequiredForCurrentBuild("InsertElements", ref url, "DraveBex.Package", 0, 1, 0));

        VersionCheck.UpdateServiceUrl = new Uri(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json")).AbsoluteUri;
        Assert.False(VersionCheck.IsUpdateRequiredForCurrentBuild("InsertElements", ref url, "DraveBex.Package", 0, 1, 0));
    }

    [Fact]
    public void PartnerToolsShowInRibbonAndMenuOnlyWithTheirSetting()
    {
        Core.ShowPrivozaMenues = true;

        PulldownButton pulldown = Start(new UIControlledApplication());
        DocableMenuGroup partner = new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication()).MenuGroups[3];

        Assert.Equal(MainEntries.Concat(new[] { "Attach Hangers to Wall", "----", "Replace IFC Configuration", "Replace IFC Ducts",
            "Replace IFC Pipes", "----", "Create Assembly", "----", "Help", "About" }), Ribbon.Entries(pulldown));
        Assert.Equal("Privoza Menu", partner.Definition.Text);
        Assert.Equal(new[] { "Attach Hangers to Wall", "Replace IFC Configuration", "Replace IFC Ducts", "Replace IFC Pipes", "Create Assembly" },
            partner.MenuItems.Select(item => item.Text));
    }

    [Fact]
    public void DockableMenuHoldsItsGroupsWithTextsTooltipsAndCommands()
    {
        DocableMenu menu = new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication());

        Assert.Equal(new[] { "Insert Elements", "Family Browser", "Virtual Group", "Help" }, menu.MenuGroups.Select(group => group.Definition.Text));
        Assert.Equal(new[] { "Insert Elements", "Insert Gravity Points", "Insert One Gravity Point" }, menu.MenuGroups[0].MenuItems.Select(item => item.Text));
        Assert.Equal(5, menu.MenuGroups[2].MenuItems.Count);
        Assert.Equal(new[] { "Help", "About" }, menu.MenuGroups[3].MenuItems.Select(item => item.Text));
        Assert.All(menu.MenuGroups.Take(3).SelectMany(group => group.MenuItems), item => Assert.NotEmpty(item.ToolTip));
        Assert.All(menu.MenuGroups.SelectMany(group => group.MenuItems), item =>
        {
            Assert.Equal(typeof(StartUp).Assembly.Location, item.AssemblyPath);
            Assert.NotNull(typeof(StartUp).Assembly.GetType(item.ClassName));
        });
    }
}
