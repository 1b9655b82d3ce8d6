/*
 * Supplies the Help dialog with one fixed markdown guide and makes the window its own data source.
 * The constructor points DataContext at the window itself, and the Body property hands the
 * constant text to whatever in the window's markup binds to it. No state changes after
 * construction.
 */
using System.Windows;

namespace IHaveIssues.Views;

/// <summary>
/// The Help dialog — a general guide to using the app, composed as a
/// markdown document.
/// </summary>
public partial class HelpWindow
{
    /// <summary>
    /// A compile-time constant built by concatenating literals, with headings marked by "#" and
    /// "##" and paragraphs separated by blank lines ("\n\n"). This code never parses or renders the
    /// markdown; it only passes it on as raw text.
    /// </summary>
    private const string HelpBody =
        "# I Have Issues Help\n\n" +
        "## What is I Have Issues?\n\n" +
        "I Have Issues is a lightweight, local issue tracker for software projects. Issues " +
        "live in a single `.issues` file alongside the project they belong to — one UTF-8 " +
        "JSON document, versioned with the code, with no server and no account.\n\n" +
        "## Creating and Opening Documents\n\n" +
        "**File ▸ New** (Ctrl+N) starts a new document, and **File ▸ Open…** (Ctrl+O) " +
        "opens an existing one. **File ▸ Open Recent** lists the last ten documents opened " +
        "on this machine; a document that no longer opens drops off the list rather than " +
        "sitting there.\n\n" +
        "## Saving\n\n" +
        "Documents are saved when you say so: **File ▸ Save** (Ctrl+S), or " +
        "**File ▸ Save As…** (Ctrl+Shift+S) to write a copy. A bullet in front of the " +
        "title bar's name marks a document with unsaved changes.\n\n" +
        "## Adding Issues\n\n" +
        "**Issue ▸ Add Issue** (Ctrl+Shift+N), or the **+** button at the foot of the " +
        "sidebar, adds an issue and selects it. Give it a title, a type, a priority, and an " +
        "optional description.\n\n" +
        "## Editing Issues\n\n" +
        "Select an issue in the sidebar to see it in the detail pane. **Edit…** there — or " +
        "double-clicking the row, or **Issue ▸ Edit Issue…** — opens the full editor, which " +
        "works on a copy that **Cancel** discards. Notes and resolution text are edited in " +
        "place in the detail pane instead, and reach the document as you type.\n\n" +
        "## Resolving Issues\n\n" +
        "**Resolve As…** in the detail pane closes an issue and records how it was " +
        "resolved; **Reopen** puts it back. Resolved issues move to their own group below " +
        "the open ones in the sidebar.\n\n" +
        "## Staying in Step with the File on Disk\n\n" +
        "An `.issues` file is expected to change under the app — a coding agent edits it, or " +
        "a `git pull` brings in someone else's entry. The open file is watched, and a " +
        "document with nothing unsaved reloads itself. **File ▸ Reload from Disk** (F5) " +
        "forces it, and asks first when there are unsaved changes to lose.\n\n" +
        "## Markdown Import and Export\n\n" +
        "**File ▸ Export as Markdown…** writes the issue list as a readable document. " +
        "**File ▸ Import Legacy Markdown…** reads an issue list that was kept as markdown " +
        "back into the open document.\n\n" +
        "## The .issues File Format\n\n" +
        "The `.issues` file is plain JSON, meant to be committed alongside your source and to " +
        "read like source in a diff. **Project ▸ Project Settings…** offers to install a " +
        "skill that teaches a coding agent how to read and write the format directly, either " +
        "into one project or wherever you like.";

    public HelpWindow()
    {
        // DataContext is set before InitializeComponent, so bindings created while the markup
        // loads already resolve against this window instead of starting with no source.
        DataContext = this;
        InitializeComponent();
    }

    /// <summary>
    /// WPF data binding resolves properties, not constants or fields, so the help text is exposed
    /// through this read-only property, which returns the same string on every read.
    /// </summary>
    public string Body => HelpBody;
}
