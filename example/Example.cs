/*
 * Builds a trigger label and a username link, wraps their diagnostics in a giveaway detection
 * diagnostic, prints it as JSON, then prints whether a blank browser window candidate equals
 * Empty.
 */
#:project ../src/UiaWinnerHelper.csproj
#:property PublishAot=false
using System.Text.Json;
using System.Windows;
using CalsaLor.UiaWinnerHelper;

var trigger = new TextNode(0, "Giveaway winner:", "Text", new Rect(12.3456, 240.789, 118.051, 18.449), false);
var username = new TextNode(1, "sam_collects", "Hyperlink", new Rect(134.9012, 240.789, 86.333, 18.449), false);

// Reused as both the trigger and the only list entry.
var triggerDiagnostic = trigger.ToDiagnostic();
var diagnostic = new DetectionDiagnostic(
    "detection", "example", true, "username follows trigger", nameof(WinnerKind.Giveaway),
    triggerDiagnostic, username.ToDiagnostic(), username.Name, [triggerDiagnostic]);

Console.WriteLine(JsonSerializer.Serialize(diagnostic));
Console.WriteLine($"Blank candidate equals Empty: {new BrowserWindowCandidate(0, "", "", false) == BrowserWindowCandidate.Empty}");
