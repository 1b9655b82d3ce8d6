/*
 * Builds a feedback link from text full of URL-reserved characters and line breaks, then checks
 * that the link holds only unreserved characters and percent escapes, and that unescaping its
 * subject and body gives back exactly the text that Build joined.
 */
using System;
using IHaveIssues.Presentation;
using Xunit;

namespace IHaveIssues.Tests;

public class FeedbackMessageTests
{
    [Fact]
    public void UserTextCannotSplitTheLink()
    {
        const string summary = "Save & quit? #2 fails + 100% ü";
        const string details = "Steps:\r\n1. a&b=c?d#e+f";

        var link = FeedbackMessage.Build("Bug Report", summary, details, "I Have Issues 1.0.0", "Windows 11");

        // Only unreserved characters and escapes in each field: none of the text is left to split it.
        Assert.Matches("^mailto:feedback@vendor\\.example\\?subject=[A-Za-z0-9%._~-]+&body=[A-Za-z0-9%._~-]+$", link);
        // Splitting at '&' gives exactly two fields only because the pattern above leaves no raw
        // '&' inside either field.
        var fields = link[(link.IndexOf('?') + 1)..].Split('&');
        Assert.Equal(
            "Bug Report: " + summary,
            Uri.UnescapeDataString(fields[0]["subject=".Length..]));
        Assert.Equal(
            details + "\r\n\r\nVersion: I Have Issues 1.0.0\r\nPlatform: Windows 11",
            Uri.UnescapeDataString(fields[1]["body=".Length..]));
    }
}
