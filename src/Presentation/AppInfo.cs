using System.Reflection;
using System.Runtime.InteropServices;

namespace IHaveIssues.Presentation;

/// <summary>
/// The application's name, and the version and copyright that the project file sets, read from
/// the assembly.
/// </summary>
public static class AppInfo
{
    private static readonly Assembly Assembly = typeof(AppInfo).Assembly;

    public const string Name = "I Have Issues";

    public static string Version => Assembly.GetName().Version!.ToString(3);

    public static string Copyright => Assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()!.Copyright;

    /// <summary>The operating system the app runs on.</summary>
    public static string Platform => RuntimeInformation.OSDescription;
}
