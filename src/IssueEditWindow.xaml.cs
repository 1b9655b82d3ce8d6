using System.Windows;
using IHaveIssues.ViewModels;
using IssuesKit;

namespace IHaveIssues.Views;

/// <summary>Modal edit window for an issue; Save applies, Cancel discards.</summary>
public partial class IssueEditWindow
{
    private readonly IssueEditViewModel _viewModel;

    public IssueEditWindow(Issue issue)
    {
        _viewModel = new IssueEditViewModel(issue);
        DataContext = _viewModel;
        InitializeComponent();
    }

    /// <summary>The edited issue; valid only when the dialog result is true.</summary>
    public Issue Result { get; private set; } = null!;

    private void OnSave(object sender, RoutedEventArgs e)
    {
        // Result is assigned only here, before DialogResult closes the window. After Cancel it
        // stays null despite its non-nullable type.
        Result = _viewModel.Build();
        DialogResult = true;
    }

    private void OnCancel(object sender, RoutedEventArgs e) => DialogResult = false;
}
