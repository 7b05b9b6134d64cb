namespace Uno.UI.HotDesign.Client;

/// <summary>An entry of the breadcrumb of the open editors: its name and its index in the editors stack.</summary>
internal sealed record TemplateEditorBreadcrumbItem(string DisplayName, int Index);
