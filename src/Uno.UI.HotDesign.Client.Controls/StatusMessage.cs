namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The texts of the entry button's teaching tip.</summary>
internal sealed record StatusMessage(string? TipTitle, string? TipDescription, string? TipInstruction, string? ActionButtonContent);
