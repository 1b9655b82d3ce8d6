using System;

namespace IHaveIssues.Presentation;

/// <summary>Builds the Send Feedback report as a mailto: link.</summary>
public static class FeedbackMessage
{
    private const string Address = "feedback@vendor.example";

    /// <summary>
    /// Subject and body are percent-encoded whole, so no character of the user's text can split
    /// or change the link.
    /// </summary>
    public static string Build(string type, string summary, string details, string version, string platform)
    {
        var subject = $"{type}: {summary}";
        var body = $"{details}\r\n\r\nVersion: {version}\r\nPlatform: {platform}";
        return $"mailto:{Address}?subject={Uri.EscapeDataString(subject)}&body={Uri.EscapeDataString(body)}";
    }
}
