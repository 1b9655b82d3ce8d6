/*
 * Opens About, Feedback and Help as modal dialogs owned by this window, and keeps one issue whose
 * title it shows. Edit Issue hands that issue to the editor and takes the editor's result only
 * when the dialog is accepted.
 */
using System.Windows;
using IssuesKit;

namespace IHaveIssues.Views;

/// <summary>The start: a menu that opens each dialog, and the one issue that Edit Issue works on.</summary>
public partial class MainWindow
{
    private Issue _issue = new("First issue", IssueType.Bug, IssuePriority.Medium);

    public MainWindow()
    {
        InitializeComponent();
        IssueTitle.Text = _issue.Title;
    }

    private bool? OpenDialog(Window dialog)
    {
        dialog.Owner = this;
        return dialog.ShowDialog();
    }

    private void OnAbout(object sender, RoutedEventArgs e) => OpenDialog(new AboutWindow());

    private void OnFeedback(object sender, RoutedEventArgs e) => OpenDialog(new FeedbackWindow());

    private void OnHelp(object sender, RoutedEventArgs e) => OpenDialog(new HelpWindow());

    private void OnEditIssue(object sender, RoutedEventArgs e)
    {
        var editor = new IssueEditWindow(_issue);
        // ShowDialog gives false or null when the dialog is closed without accepting, so the
        // stored issue and its shown title stay as they were.
        if (OpenDialog(editor) == true)
        {
            _issue = editor.Result;
            IssueTitle.Text = _issue.Title;
        }
    }
}
