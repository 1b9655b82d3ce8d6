using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using IHaveIssues.Presentation;

namespace IHaveIssues.Views;

/// <summary>
/// The About dialog — logo, application name, version and copyright, and a
/// short paragraph about the format.
/// </summary>
public partial class AboutWindow
{
    private const string AboutBody =
        "# Your issue tracker should review like source code.\n\n" +
        "**I Have Issues** keeps a project's issue list in a single `.issues` file " +
        "inside the repository it tracks — one UTF-8 JSON document, versioned with the code, " +
        "readable offline, no server and no account. Native apps for Windows, macOS, iOS and " +
        "Android read and write it; so does your coding agent.\n\n" +
        "[More…](https://www.vendor.example/products/ihaveissues)";

    /// <summary>The application logo, shown above the name.</summary>
    public ImageSource IconImage { get; } = LargestIconFrame();

    public AboutWindow()
    {
        // Set before InitializeComponent so the XAML bindings find this window's properties as
        // soon as they are created.
        DataContext = this;
        InitializeComponent();
    }

    public string AppName => AppInfo.Name;

    public string VersionText => "Version " + AppInfo.Version;

    public string Copyright => AppInfo.Copyright;

    /// <summary>The about text, as markdown.</summary>
    public string Body => AboutBody;

    /// <summary>
    /// The largest frame of the multi-size <c>IHaveIssues.ico</c> embedded as
    /// the application icon, shown enlarged: an ICO has no pixel size of its own.
    /// </summary>
    private static ImageSource LargestIconFrame()
    {
        var decoder = BitmapDecoder.Create(
            new Uri("pack://application:,,,/IHaveIssues;component/IHaveIssues.ico"),
            BitmapCreateOptions.None,
            BitmapCacheOption.OnLoad);

        // MaxBy returns null only when there are no frames; the null-forgiving operator assumes
        // the embedded icon always has at least one. Of equally wide frames, the first is kept.
        return decoder.Frames.MaxBy(frame => frame.PixelWidth)!;
    }

    private void OnClose(object sender, RoutedEventArgs e) => DialogResult = false;
}
