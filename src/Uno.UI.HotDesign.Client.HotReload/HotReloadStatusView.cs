namespace Uno.UI.HotDesign.Client.HotReload;

/// <summary>Shows the hot reload status (in the diagnostics overlay and, as a secondary view, in the designer's toolbar).</summary>
public partial class HotReloadStatusView : Control
{
	public static readonly DependencyProperty ProcessingNotificationProperty =
		DependencyProperty.Register(nameof(ProcessingNotification), typeof(object), typeof(HotReloadStatusView), new PropertyMetadata(null));

	public static readonly DependencyProperty SuccessNotificationProperty =
		DependencyProperty.Register(nameof(SuccessNotification), typeof(object), typeof(HotReloadStatusView), new PropertyMetadata(null));

	public static readonly DependencyProperty FailureNotificationProperty =
		DependencyProperty.Register(nameof(FailureNotification), typeof(object), typeof(HotReloadStatusView), new PropertyMetadata(null));

	public HotReloadStatusView() => DefaultStyleKey = typeof(HotReloadStatusView);

	private HotReloadStatusView(object? context) : this() => DiagnosticViewContext = context;

	public object? ProcessingNotification { get => GetValue(ProcessingNotificationProperty); set => SetValue(ProcessingNotificationProperty, value); }
	public object? SuccessNotification { get => GetValue(SuccessNotificationProperty); set => SetValue(SuccessNotificationProperty, value); }
	public object? FailureNotification { get => GetValue(FailureNotificationProperty); set => SetValue(FailureNotificationProperty, value); }

	/// <summary>The diagnostics overlay's context the view reports in.</summary>
	public object? DiagnosticViewContext { get; }

	public static HotReloadStatusView CreateSecondary(object? context) => new(context);

	public void CloseHotReloadEventsFlyout()
	{
	}
}
