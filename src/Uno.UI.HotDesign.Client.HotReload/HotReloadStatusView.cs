using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Diagnostics.UI;

namespace Uno.UI.HotDesign.Client.HotReload;

/// <summary>
/// The hot reload status, as shown in the diagnostics overlay; the top toolbar shows a secondary copy sharing its context.
/// Its theme style sets the notifications it pops up while a hot reload is processing, and when it succeeds or fails.
/// </summary>
internal sealed class HotReloadStatusView : Control
{
	public static readonly DependencyProperty ProcessingNotificationProperty = DependencyProperty.Register(
		nameof(ProcessingNotification), typeof(DiagnosticViewNotification), typeof(HotReloadStatusView), new PropertyMetadata(null));

	public static readonly DependencyProperty SuccessNotificationProperty = DependencyProperty.Register(
		nameof(SuccessNotification), typeof(DiagnosticViewNotification), typeof(HotReloadStatusView), new PropertyMetadata(null));

	public static readonly DependencyProperty FailureNotificationProperty = DependencyProperty.Register(
		nameof(FailureNotification), typeof(DiagnosticViewNotification), typeof(HotReloadStatusView), new PropertyMetadata(null));

	public HotReloadStatusView(DiagnosticViewContext diagnosticViewContext)
	{
		DefaultStyleKey = typeof(HotReloadStatusView);
		DiagnosticViewContext = diagnosticViewContext;
	}

	public static HotReloadStatusView CreateSecondary(DiagnosticViewContext diagnosticViewContext) => new(diagnosticViewContext);

	public DiagnosticViewContext DiagnosticViewContext { get; }

	public DiagnosticViewNotification? ProcessingNotification
	{
		get => (DiagnosticViewNotification?)GetValue(ProcessingNotificationProperty);
		set => SetValue(ProcessingNotificationProperty, value);
	}

	public DiagnosticViewNotification? SuccessNotification
	{
		get => (DiagnosticViewNotification?)GetValue(SuccessNotificationProperty);
		set => SetValue(SuccessNotificationProperty, value);
	}

	public DiagnosticViewNotification? FailureNotification
	{
		get => (DiagnosticViewNotification?)GetValue(FailureNotificationProperty);
		set => SetValue(FailureNotificationProperty, value);
	}

	/// <summary>Whether the list of hot reload events is open (the user opens it from the view).</summary>
	public bool IsHotReloadEventsFlyoutOpen { get; private set; }

	public void CloseHotReloadEventsFlyout() => IsHotReloadEventsFlyoutOpen = false;
}
