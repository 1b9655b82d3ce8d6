using System.Diagnostics;

namespace IHaveIssues.Presentation;

/// <summary>Opens a web or mailto: link with whatever the operating system's shell has for it.</summary>
public static class ExternalLink
{
    public static void Open(string link) => Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
}
