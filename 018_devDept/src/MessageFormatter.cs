/*
 * Builds the same two multi-line texts as NoticeFormatter from the same resource lookups, a
 * five-line base text and an extended text with one line prepended, and exposes a string.Format
 * wrapper.
 */
using System;
using System.Text.Json;

static internal class MessageFormatter
{
    public static string baseText =
          ResourceLookup.byr(-1955150375) + Environment.NewLine
        + ResourceLookup.byr(-1955150584) + Environment.NewLine
        + ResourceLookup.byr(-1955150489) + Environment.NewLine
        + ResourceLookup.byr(-1955150678) + Environment.NewLine
        + ResourceLookup.byr(-1955150702);

    public static string extendedText = ResourceLookup.byr(-1955150619) + Environment.NewLine + baseText;

    public static string FormatText(string format, object[] args)
    {
        return string.Format(format, args);
    }
}
