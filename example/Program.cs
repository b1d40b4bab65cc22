// Loads a settings file, lists its toolbars and queries, and saves it again to standard output.
using System;
using System.Xml;
using com.sap.bi.et.analyzer.api;
using com.sap.bi.et.analyzer.FormulaParser;

// CanDeserialize is asked first, on the same reader that Deserialize then reads, and a document
// with another root ends the run with exit code 1.
var serializer = new BExUserSettingsSerializer();
using var reader = XmlReader.Create(args[0]);
if (!serializer.CanDeserialize(reader)) {
    Console.Error.WriteLine($"{args[0]} is not a settings document");
    return 1;
}
UserSettings settings;
try {
    settings = (UserSettings)serializer.Deserialize(reader);
}
catch (InvalidOperationException e) {
    Console.Error.WriteLine($"{e.Message} {e.InnerException?.Message}");
    return 1;
}
// A list that is missing from the document loads as null, so an empty collection is used in its
// place to skip the loop.
foreach (var toolbar in settings.ToolBarDescription ?? []) {
    Console.WriteLine($"toolbar {toolbar.ToolbarName}: position {toolbar.Position}, visible {toolbar.Visibility}");
}
foreach (var query in settings.QueryDescription ?? []) {
    Console.WriteLine($"query {query.QueryType}: {query.Text}");
}
serializer.Serialize(Console.Out, settings);
Console.WriteLine();
return 0;
