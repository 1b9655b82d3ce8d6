using System.Windows;
using System.Windows.Controls;
using IHaveIssues.Presentation;

namespace IHaveIssues.Views;

/// <summary>
/// App ▸ Send Feedback: bug or feature, subject, body; on Send the report is
/// built by <see cref="FeedbackMessage"/> and opened as a link.
/// </summary>
public partial class FeedbackWindow
{
    public FeedbackWindow()
    {
        InitializeComponent();
        // Run once here because no TextChanged has fired yet, so Send starts disabled while both
        // boxes are empty.
        UpdateSendButton();
    }

    /// <summary>
    /// Any state other than checked, including null, counts as a feature request.
    /// </summary>
    private string FeedbackType => BugChoice.IsChecked == true ? "Bug Report" : "Feature Request";

    private void OnCancel(object sender, RoutedEventArgs e) => DialogResult = false;

    private void OnSend(object sender, RoutedEventArgs e)
    {
        ExternalLink.Open(FeedbackMessage.Build(
            FeedbackType,
            SummaryBox.Text,
            DetailsBox.Text,
            $"{AppInfo.Name} {AppInfo.Version}",
            AppInfo.Platform));
        DialogResult = true;
    }

    private void OnFormChanged(object sender, TextChangedEventArgs e) => UpdateSendButton();

    private void UpdateSendButton()
    {
        // Whitespace-only text counts as empty; both the summary and the details are required.
        SendButton.IsEnabled = SummaryBox.Text.Trim().Length > 0
                               && DetailsBox.Text.Trim().Length > 0;
    }
}
