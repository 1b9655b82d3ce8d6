using System.Windows;
using System.Windows.Input;
using IHaveIssues.Presentation;

namespace IHaveIssues;

public partial class App
{
    static App()
    {
        // The markdown views' links raise this command with their address, and nothing else
        // handles it: one class binding serves every window.
        CommandManager.RegisterClassCommandBinding(typeof(Window), new CommandBinding(
            Markdig.Wpf.Commands.Hyperlink,
            (_, e) => ExternalLink.Open((string)e.Parameter)));
    }
}
