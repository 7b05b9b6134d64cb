namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>A button of a <see cref="ToolWindowViewModel"/>.</summary>
internal sealed record ToolWindowButton(string DisplayName);
