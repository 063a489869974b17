using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Ac.Mui.Utils;
using Autodesk.Revit.DB;
using DraveBex.BimCore.Services.ElementProviders;
using DraveBex.CommonControls.HelperClasses;
using DraveBex.ElementExtentions.StorageClasses;
using DraveBex.Geometry;
using DraveBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using DraveBex.GeometryAnalyzer.Models;
using DraveBex.Revit.Extentions.Calculate.Heating;
using DraveBex.Revit.Extentions.Common.Controls;
using DraveBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using DraveBex.Revit.FramingDimensioning.BusinessLogic.Measure;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraveBex.Revit.InsertExtensions.Model;
using DraveBex.Revit.InsertExtensions.Model.Base;
using DraveBex.Revit.InsertExtensions.Searching.ElementSearchers;
using DraveBex.Revit.SmartDetails.Extensions;
using DraveBex.SmartBrowser.Mui;
using DraveBex.SplitExtentions.HelperClasses;
using DraveBex.Utilities.AppDomainUtils;
using Xunit;

namespace DraveBex.Tests;

public class LibraryTests
{
    public class Item
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    private class CountingSearcher : IElementSearcher
    {
        public int Searches;
        public readonly List<Tuple<Element, Transform>> Found = new();

        public IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost, SDRule rule)
        {
            Searches++;
            return Found;
        }
    }

    private static string TempFile(string text)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        return path;
    }

    private static Line Bound(double x0, double y0, double z0, double x1, double y1, double z1) => Line.CreateBound(new XYZ(x0, y0, z0), new XYZ(x1, y1, z1));

    [Fact]
    public void JsonDeserializerReadsPathListAndUrlAndGivesDefaultForBadJson()
    {
        Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromPath(TempFile("{\"Name\":\"a\",\"Count\":2}")).Name);
        Assert.Equal(new[] { 1, 2 }, JsonDeserializer<Item>.DeserializeJsonFromPathList(TempFile("[{\"Count\":1},{\"Count\":2}]")).Select(item => item.Count));
        Assert.Equal(3, JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(TempFile("{\"Count\":3}")).AbsoluteUri).Count);
        Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(TempFile("{bad")).AbsoluteUri));
        Assert.Null(JsonDeserializer<Item>.DeserializeJson("{bad"));
    }

    [Fact]
    public void SmartBrowserMuiLooksUpFallsBackAndFormatsArguments()
    {
        Assert.Equal("About", SmartBrowserMui.GetString("menuItemAbout"));
        Assert.Equal("Fallback", SmartBrowserMui.GetString("noSuchKey", "Fallback"));
        Assert.Equal("Hello, Ann!", SmartBrowserMui.GetString("greeting", new object[] { "Ann" }));
        Assert.Equal("", SmartBrowserMui.GetString("noSuchKey", new object[] { "Ann" }));
    }

    [Fact]
    public void SmartBrowserMuiGivesNestedControlsNamedByKeysTheirText()
    {
        using var form = new Form();
        var group = new GroupBox { Name = "labelHelp" };
        var about = new Button { Name = "menuItemAbout" };
        var other = new Button { Name = "noSuchKey", Text = "kept" };
        group.Controls.Add(about);
        form.Controls.Add(group);
        form.Controls.Add(other);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal(("Help", "About", "kept"), (group.Text, about.Text, other.Text));
    }

    [Fact]
    public void LocalizedAttributeWrapsTheTextOrItsDefault()
    {
        Assert.Equal("[About]", new LocalizedAttributeSplitExtensions("menuItemAbout", "x", "[", "]").Description);
        Assert.Equal("Default", new LocalizedAttributeSplitExtensions("noSuchKey", "Default").Description);
    }

    [Fact]
    public void GroupFieldsAreTranslatedOnlyOutsideEnglish()
    {
        string language = Localization.Language;
        try
        {
            Localization.Language = "en";
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Localization.Language = "de";
            Assert.Equal(new[] { "Identity Data.", "Other.", "Graphics.", "Phasing" },
                new[] { "Identity Data", "Other", "Graphics", "Phasing" }.Select(ListViewFieldsTranslation.TranslateGroupField));
        }
        finally
        {
            Localization.Language = language;
        }
    }

    [Fact]
    public void DefaultIndexSorterRestoresTheDefaultOrder()
    {
        var fields = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true) };
        fields.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal(new[] { 1, 2, 0 }, fields.Select(field => field.currentIndex));
    }

    [Fact]
    public void CultureSetsEnglishDecimalsAndResetsToTheOriginal()
    {
        Culture.ResetCurrentCultureToOriginal();
        CultureInfo original = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");

        Culture.SetEnglishDecimalNumberFormat();
        Assert.Equal(("de-DE", "1,234.5"), (CultureInfo.CurrentCulture.Name, 1234.5.ToString("N1")));

        Culture.ResetCurrentCultureToOriginal();
        Assert.Equal(original, CultureInfo.CurrentCulture);
    }

    [Fact]
    public void DesiredLanguageIsTheUiCulturesOrTheDefaultUnderTheInvariantCulture()
    {
        CultureInfo uiCulture = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage("en"));
            CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("en"));
        }
        finally
        {
            CultureInfo.CurrentUICulture = uiCulture;
        }
    }

    [Fact]
    public void LineComparerMatchesAlmostEqualLinesWithOneHashButNotReversedOnes()
    {
        var comparer = new LineComparer();
        Line line = Bound(0, 0, 0, 1, 2, 3);
        Line same = Bound(1e-12, 0, 0, 1, 2, 3 + 1e-12);

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, Bound(1, 2, 3, 0, 0, 0)));
    }

    [Fact]
    public void ParallelLinesGroupWhicheverWayTheyPoint()
    {
        Line[] lines = { Bound(0, 0, 0, 1, 1, 0), Bound(5, 5, 0, 3, 3, 0), Bound(0, 0, 0, 0, 0, 2), Bound(1, 1, 1, 1, 1, -4), Bound(0, 0, 0, 1, 0, 0) };

        var groups = lines.GroupBy(line => line, new ParallelLinesDirectionEqualityComparer()).Select(group => group.Count());

        Assert.Equal(new[] { 2, 2, 1 }, groups);
    }

    [Fact]
    public void MeasurementMovesItsLineToStartAtThePoint()
    {
        var measurement = new MeasurementBase { MeasureLine = Bound(0, 0, 0, 1, 2, 0) };

        measurement.MoveTo(new XYZ(5, 5, 5));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, 5, 5)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(6, 7, 5)));
    }

    [Fact]
    public void DeleteRemovesOnlyTheFirstItemOfTheInsertedElement()
    {
        Element inserted = new Element(), first = new Element(), second = new Element(), kept = new Element();
        var data = new InsertedElementData();
        data.AddItem(first, inserted);
        data.AddItem(second, inserted);
        data.AddItem(kept, new Element());

        data.Delete(inserted);

        Assert.Equal(new[] { second, kept }, data.Items.Select(item => item.RelatedElement));
    }

    [Fact]
    public void ElementsProviderReturnsOnlyTheElementsOfItsClass()
    {
        var document = new Document();
        var dimension = new Dimension();
        document.Elements.AddRange(new Element[] { new FamilySymbol(), dimension, new IndependentTag() });

        Assert.Same(dimension, Assert.Single(new ElementsProviderOfType(typeof(Dimension)).Provide(document)));
    }

    [Fact]
    public void EmptyCutsPrecollectorReturnsItsOwnCuts()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());

        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
    }

    [Fact]
    public void CachedIntersectionFinderSearchesOnceAndKeepsTheCrossedElements()
    {
        var crossed = new Element { Location = new LocationCurve(Bound(0, -1, 0, 0, 1, 0)) };
        var beyondTheEnd = new Element { Location = new LocationCurve(Bound(0, -1, 0, 0, 1, 0)) };
        var searcher = new CountingSearcher();
        searcher.Found.Add(Tuple.Create(crossed, Transform.CreateTranslation(new XYZ(2, 0, 0))));
        searcher.Found.Add(Tuple.Create(beyondTheEnd, Transform.CreateTranslation(new XYZ(9, 0, 0))));
        var finder = new CachedIntersectionFinder(new ElementHost(), new SDRule(), searcher);

        var found = finder.FindIntersectingElements(Bound(0, 0, 0, 5, 0, 0), new List<Plane>(), new List<XYZ>()).ToList();
        var again = finder.FindIntersectingElements(Bound(0, 0, 0, 20, 0, 0), new List<Plane>(), new List<XYZ>()).ToList();
        finder.FindElementsAround();

        var hit = Assert.Single(found);
        Assert.Same(crossed, hit.Item1);
        Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
        Assert.Equal(found, again);
        Assert.Equal(1, searcher.Searches);
    }

    [Fact]
    public void GetMaxKeepsTheFirstOfEqualKeys()
    {
        var items = new[] { ("a", 1), ("b", 3), ("c", 3), ("d", 2) };
        Assert.Equal("b", items.GetMax(item => item.Item2).Item1);
    }

    [Fact]
    public void RadiatorSymbolInfoNamesItsSymbolPowerAndLength()
    {
        var symbol = new FamilySymbol();
        Assert.Equal($"symbolId={symbol.Id.IntegerValue};Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
    }
}
