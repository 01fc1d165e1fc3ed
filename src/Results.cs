/*
 * Declares two winner kinds and a record describing one detection decision and its surrounding
 * text nodes.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CalsaLor.UiaWinnerHelper;

internal enum WinnerKind
{
    Auction,
    Giveaway
}

/// <summary>
/// Accepted and Reason record the verdict.
/// </summary>
internal sealed record DetectionDiagnostic(
    string Type,
    string Source,
    bool Accepted,
    string Reason,
    string WinnerKind,
    TextNodeDiagnostic? Trigger,
    TextNodeDiagnostic? Candidate,
    string Username,
    TextNodeDiagnostic[] NearbyTextNodes);
