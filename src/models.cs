/*
 * Declares the records that carry browser window candidates, positioned text nodes with their
 * rounded diagnostic copies, winner events and general diagnostics, plus a mutable class for
 * tracking one announcement between scans.
 */
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Automation;

namespace CalsaLor.UiaWinnerHelper;

internal sealed record BrowserWindowCandidate(nint Hwnd, string Title, string ProcessName, bool IsWhatnotBrowser)
{
    /// <summary>
    /// One shared instance, built once by the static initializer, holding a zero handle, empty
    /// strings and a false flag.
    /// </summary>
    public static BrowserWindowCandidate Empty { get; } = new(nint.Zero, "", "", false);
}

internal sealed record TextNode(int Index, string Name, string ControlType, Rect Bounds, bool IsOffscreen)
{
    /// <summary>
    /// Drops Index and rounds each bound to one decimal, so a Left of 12.345 is reported as 12.3.
    /// </summary>
    public TextNodeDiagnostic ToDiagnostic()
    {
        return new TextNodeDiagnostic(
            Name,
            ControlType,
            IsOffscreen,
            new RectDiagnostic(Math.Round(Bounds.Left, 1), Math.Round(Bounds.Top, 1), Math.Round(Bounds.Width, 1), Math.Round(Bounds.Height, 1)));
    }
}

internal sealed record RectDiagnostic(double Left, double Top, double Width, double Height);

internal sealed record TextNodeDiagnostic(
    string Name,
    string ControlType,
    bool IsOffscreen,
    RectDiagnostic BoundingRectangle);

internal sealed record WinnerEvent(string Type, string Username);

internal sealed record GeneralDiagnostic(
    string Type,
    string Source,
    bool Accepted,
    string Reason,
    string Detail);

internal sealed class ActiveWinnerAnnouncement
{
    public ActiveWinnerAnnouncement(DateTimeOffset lastSeenAt)
    {
        LastSeenAt = lastSeenAt;
    }

    public DateTimeOffset LastSeenAt { get; set; }

    /// <summary>
    /// Starts at zero for a new instance and can be changed through the public setter.
    /// </summary>
    public int MissingScanCount { get; set; }
}

internal readonly record struct InlineWinner(WinnerKind Kind, string Username);
