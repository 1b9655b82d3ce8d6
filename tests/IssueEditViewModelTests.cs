/*
 * Sets every field of a view model after its constructor has copied the original, then checks
 * through record value equality that Build returns all four new values while the original still
 * holds its starting ones.
 */
using IHaveIssues.ViewModels;
using IssuesKit;
using Xunit;

namespace IHaveIssues.Tests;

public class IssueEditViewModelTests
{
    [Fact]
    public void BuildHoldsTheEditsAndLeavesTheOriginal()
    {
        var original = new Issue("Crash on save", IssueType.Bug, IssuePriority.Low, "old");
        var viewModel = new IssueEditViewModel(original)
        {
            Title = "Export as CSV",
            Type = IssueType.Feature,
            Priority = IssuePriority.High,
            Description = "new",
        };

        var edited = viewModel.Build();

        Assert.Equal(new Issue("Export as CSV", IssueType.Feature, IssuePriority.High, "new"), edited);
        Assert.Equal(new Issue("Crash on save", IssueType.Bug, IssuePriority.Low, "old"), original);
    }
}
