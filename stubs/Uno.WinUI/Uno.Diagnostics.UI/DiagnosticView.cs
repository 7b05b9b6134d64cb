// Stand-in for Uno Platform's diagnostic view types (Uno.Diagnostics.UI: DiagnosticViewContext, DiagnosticViewNotification), written from the calls in src/.
using Microsoft.UI.Xaml;

namespace Uno.Diagnostics.UI;

/// <summary>What a view shown in the diagnostics overlay shares with the copies made of it.</summary>
public sealed class DiagnosticViewContext
{
}

/// <summary>A notification a diagnostic view pops up: its content, how long it stays, how it is shown.</summary>
public sealed class DiagnosticViewNotification
{
	public TimeSpan Duration { get; set; }
	public DiagnosticViewNotificationDisplayOptions Options { get; set; }
	public DataTemplate? ContentTemplate { get; set; }
}

[Flags]
public enum DiagnosticViewNotificationDisplayOptions
{
	Default = 0,
	Debounce = 1,
}
