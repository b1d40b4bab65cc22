/*
 * Tests BExUserSettingsSerializer by converting between XML text and UserSettings objects in both
 * directions. Load and Save each make a new serializer over a string reader or writer. Each test
 * checks one rule of the format: how scalars and the two nested lists load, how empty, null and
 * null-entry lists are written, which roots and values throw InvalidOperationException, what
 * happens to repeated and unknown elements, and that an out-of-range enum cannot be saved.
 */
using System;
using System.IO;
using System.Text;
using com.sap.bi.et.analyzer.api;
using com.sap.bi.et.analyzer.FormulaParser;
using Xunit;

public class SerializerTests {

    static UserSettings Load(string xml) {
        return (UserSettings)new BExUserSettingsSerializer().Deserialize(new StringReader(xml));
    }

    static string Save(UserSettings settings) {
        var writer = new StringWriter();
        new BExUserSettingsSerializer().Serialize(writer, settings);
        return writer.ToString();
    }

    [Fact]
    public void LoadsScalarsAndBothListsInOrder() {
        var xml = "<UserSettings><TraceActive>1</TraceActive><DebugLevel>3</DebugLevel>"
            + "<ToolBarDescription><ToolbarDescription><Left>-4</Left><Top>8</Top><Rows>2</Rows>"
            + "<Visibility>true</Visibility><ToolbarName>Analysis</ToolbarName><Position>1</Position></ToolbarDescription>"
            + "<ToolbarDescription><ToolbarName>Design</ToolbarName></ToolbarDescription></ToolBarDescription>"
            + "<QueryDescription><QueryDescription><QueryType>View</QueryType><Text>Sales</Text><SystemID>DEV</SystemID></QueryDescription>"
            + "<QueryDescription><QueryType>Workbook</QueryType><WorkbookId>WB1</WorkbookId></QueryDescription></QueryDescription>"
            + "<CancelPopupDelay>5</CancelPopupDelay><UseXLSFileFormat>true</UseXLSFileFormat></UserSettings>";
        // Loads from a stream of UTF-8 bytes instead of going through Load's string reader, so
        // stream input is covered too.
        var settings = (UserSettings)new BExUserSettingsSerializer().Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)));

        // TraceActive is written as 1 in the document, so a numeric boolean loads as true; the
        // text "yes" is rejected in a later test.
        Assert.True(settings.TraceActive);
        Assert.Equal(3, settings.DebugLevel);
        Assert.Equal(5, settings.CancelPopupDelay);
        Assert.True(settings.UseXLSFileFormat);
        // DoNotAllowTheming does not appear in the document, so it keeps its default of false.
        Assert.False(settings.DoNotAllowTheming);
        // The outer ToolBarDescription element holds ToolbarDescription items, whose name differs
        // only in case, and the array keeps their document order.
        Assert.Equal(new[] { "Analysis", "Design" }, Array.ConvertAll(settings.ToolBarDescription, t => t.ToolbarName));
        var first = settings.ToolBarDescription[0];
        // The first toolbar gives every field, including a negative Left of -4, while the second
        // gives only its name.
        Assert.Equal((-4, 8, 2, true, 1), (first.Left, first.Top, first.Rows, first.Visibility, first.Position));
        Assert.Equal(new[] { QueryType.View, QueryType.Workbook }, Array.ConvertAll(settings.QueryDescription, q => q.QueryType));
        Assert.Equal(("Sales", "DEV"), (settings.QueryDescription[0].Text, settings.QueryDescription[0].SystemID));
        Assert.Equal("WB1", settings.QueryDescription[1].WorkbookId);
    }

    [Fact]
    public void SavedSettingsReadBackTheSame() {
        var settings = new UserSettings {
            DebugLevel = 7, LaunchLegacyVersion = true,
            ToolBarDescription = new ToolbarDescription[0],
            QueryDescription = null,
        };
        var xml = Save(settings);

        // An empty array is written as a self-closed element and a null list is written not at
        // all, and each reads back in the same form.
        Assert.Contains("<ToolBarDescription />", xml);
        Assert.DoesNotContain("<QueryDescription", xml);
        var loaded = Load(xml);
        Assert.Equal((7, true), (loaded.DebugLevel, loaded.LaunchLegacyVersion));
        Assert.Empty(loaded.ToolBarDescription);
        Assert.Null(loaded.QueryDescription);

        // A null entry in either list is left out of the document.
        settings.ToolBarDescription = new[] { new ToolbarDescription { ToolbarName = "Analysis", Visibility = true, Rows = 2 }, null };
        // InfoCube contains markup characters, so the round trip also shows that they are escaped
        // and restored.
        settings.QueryDescription = new[] { null, new QueryDescription { QueryType = QueryType.InfoProvider, InfoCube = "<cube & co>" } };
        loaded = Load(Save(settings));
        // Each list had two entries, and each comes back with one because its null entry was
        // dropped.
        Assert.Equal((1, 1), (loaded.ToolBarDescription.Length, loaded.QueryDescription.Length));
        Assert.Equal(("Analysis", true, 2), (loaded.ToolBarDescription[0].ToolbarName, loaded.ToolBarDescription[0].Visibility, loaded.ToolBarDescription[0].Rows));
        Assert.Equal((QueryType.InfoProvider, "<cube & co>"), (loaded.QueryDescription[0].QueryType, loaded.QueryDescription[0].InfoCube));
    }

    [Fact]
    public void CanDeserializeAnswersForTheSettingsRootOnly() {
        var serializer = new BExUserSettingsSerializer();
        // The XML declaration before the root does not stop the root from being recognised.
        Assert.True(serializer.CanDeserialize(System.Xml.XmlReader.Create(new StringReader("<?xml version=\"1.0\"?><UserSettings/>"))));
        Assert.False(serializer.CanDeserialize(System.Xml.XmlReader.Create(new StringReader("<Other/>"))));
    }

    /// <summary>
    /// Each case must throw InvalidOperationException: a foreign root, a boolean given as "yes", a
    /// fractional integer, and a QueryType text that matches no member as written.
    /// </summary>
    [Theory]
    [InlineData("<Other/>")]
    [InlineData("<UserSettings><TraceActive>yes</TraceActive></UserSettings>")]
    [InlineData("<UserSettings><DebugLevel>3.5</DebugLevel></UserSettings>")]
    [InlineData("<UserSettings><QueryDescription><QueryDescription><QueryType>query</QueryType></QueryDescription></QueryDescription></UserSettings>")]
    public void RejectsAnotherRootOrAValueOfTheWrongKind(string xml) {
        Assert.Throws<InvalidOperationException>(() => Load(xml));
    }

    [Fact]
    public void KeepsTheFirstOfARepeatedScalarAndSkipsUnknownElements() {
        // DebugLevel 1 comes first and is kept over the later 2. The 9 inside Unknown is skipped
        // along with that element, and CancelPopupDelay still loads as 4 after the skip.
        var settings = Load("<UserSettings><DebugLevel>1</DebugLevel><Unknown><DebugLevel>9</DebugLevel></Unknown>"
            + "<DebugLevel>2</DebugLevel><CancelPopupDelay>4</CancelPopupDelay></UserSettings>");

        Assert.Equal((1, 4), (settings.DebugLevel, settings.CancelPopupDelay));
    }

    [Fact]
    public void SavingAQueryTypeOutsideTheEnumFails() {
        // The test treats a QueryType cast from 7 as having no defined member, so Save must throw.
        var settings = new UserSettings { QueryDescription = new[] { new QueryDescription { QueryType = (QueryType)7 } } };

        Assert.Throws<InvalidOperationException>(() => Save(settings));
    }
}
