using System;
using IssuesKit;

namespace IHaveIssues.ViewModels;

/// <summary>
/// The Edit Issue form's values: a copy of the issue's, so that Cancel leaves the issue as it was.
/// </summary>
public class IssueEditViewModel
{
    private readonly Issue _issue;

    public IssueEditViewModel(Issue issue)
    {
        _issue = issue;
        Title = issue.Title;
        Type = issue.Type;
        Priority = issue.Priority;
        Description = issue.Description;
    }

    public string Title { get; set; }

    public IssueType Type { get; set; }

    public IssuePriority Priority { get; set; }

    public string Description { get; set; }

    public IssueType[] Types { get; } = Enum.GetValues<IssueType>();

    public IssuePriority[] Priorities { get; } = Enum.GetValues<IssuePriority>();

    /// <summary>A new issue with the edited values; the original is left as it was.</summary>
    public Issue Build() =>
        _issue with { Title = Title, Type = Type, Priority = Priority, Description = Description };
}
