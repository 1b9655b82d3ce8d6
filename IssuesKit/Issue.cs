namespace IssuesKit;

/// <summary>One entry of a project's issue list; immutable, so an edit makes a new one.</summary>
public sealed record Issue(string Title, IssueType Type, IssuePriority Priority, string Description = "");

public enum IssueType
{
    Bug,
    Feature,
    Task,
}

public enum IssuePriority
{
    Low,
    Medium,
    High,
}
