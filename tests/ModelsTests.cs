/*
 * Checks that node diagnostics round bounds to one decimal, that detection JSON carries the winner
 * kind as text, and that a blank candidate equals Empty.
 */
using System.Text.Json;
using System.Windows;
using CalsaLor.UiaWinnerHelper;
using Xunit;

public class ModelsTests
{
    [Fact]
    public void ToDiagnosticKeepsNodeAndRoundsBoundsToOneDecimal()
    {
        // Each bound rounds to one decimal: 12.3456 gives 12.3, 7.26 gives 7.3, 100.04 gives
        // 100.0, 19.96 gives 20.0.
        var node = new TextNode(3, "won the auction", "Text", new Rect(12.3456, 7.26, 100.04, 19.96), true);

        Assert.Equal(
            new TextNodeDiagnostic("won the auction", "Text", true, new RectDiagnostic(12.3, 7.3, 100.0, 20.0)),
            node.ToDiagnostic());
    }

    [Fact]
    public void DetectionDiagnosticWritesWinnerKindAsText()
    {
        var diagnostic = new DetectionDiagnostic("detection", "scan", true, "", nameof(WinnerKind.Giveaway), null, null, "sam", []);

        Assert.Contains("\"WinnerKind\":\"Giveaway\"", JsonSerializer.Serialize(diagnostic));
    }

    [Fact]
    public void OnlyBlankCandidateEqualsEmpty()
    {
        Assert.Equal(BrowserWindowCandidate.Empty, new BrowserWindowCandidate(0, "", "", false));
        // Changing only the first value breaks equality.
        Assert.NotEqual(BrowserWindowCandidate.Empty, new BrowserWindowCandidate(42, "", "", false));
    }
}
