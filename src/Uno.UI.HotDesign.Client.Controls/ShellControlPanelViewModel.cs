using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The shell's control panel: it launches and exits the designer and shows the current mode (interactive, design, agent).</summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class ShellControlPanelViewModel : BaseToolWindowViewModel
{
	[ObservableProperty]
	private bool _isHotDesignActive;

	[ObservableProperty]
	private bool _showToolsInApp;

	[ObservableProperty]
	private bool _showAgentButton;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsInteractiveMode))]
	private bool _isVisualMode = true;

	[ObservableProperty]
	private bool _isAgentMode;

	[ObservableProperty]
	private bool _canRevert;

	[ObservableProperty]
	private bool _canRestore;

	private ChangeHistoryChangedMessage? _history;

	public bool IsInteractiveMode => !IsVisualMode;

	/// <summary>The form factor and zoom flyout of the panel: it sends the designer's canvas requests and shows its answers.</summary>
	public ZoomFlyoutViewModel ZoomFlyoutViewModel { get; }

	public ShellControlPanelViewModel()
		=> ZoomFlyoutViewModel = new(new AnalyticsService(BrokerRegistration)) { Broker = BrokerRegistration };

	protected override Tools Tool => Tools.ShellControlPanel;

	public override string[] SupportedMessageNames =>
		[.. base.SupportedMessageNames, nameof(ToolWindowMessage), nameof(HotDesignToolingResponseMessage), nameof(DesignerResponseMessage), nameof(ChangeHistoryChangedMessage)];

	public override async Task ProcessMessage(IHotDesignMessage message)
	{
		await base.ProcessMessage(message);
		switch (message)
		{
			case ToolWindowMessage twm:
				IsVisualMode = twm.DesignMode ?? IsVisualMode;
				IsAgentMode = twm.AgentMode ?? IsAgentMode;
				break;
			case HotDesignToolingResponseMessage response:
				IsHotDesignActive = response.Option != ToolingOption.Off;
				break;
			case DesignerResponseMessage designer:
				ZoomFlyoutViewModel.UpdateFromDesignerMessage(designer);
				break;
			case ChangeHistoryChangedMessage history:
				_history = history;
				CanRevert = history.RevertStack.Length > 0;
				CanRestore = history.RestoreStack.Length > 0;
				break;
		}
	}

	protected override void OnHotDesignSettingsChanged()
	{
		ShowAgentButton = AppFeatures.AIXamlGeneration;
		ShowToolsInApp = HotDesignSettings?.ShowToolingInApp ?? ShowToolsInApp;
		if (HotDesignSettings is { } settings)
		{
			ZoomFlyoutViewModel.UpdateSettings(settings);
		}
	}

	public void LaunchHotDesign()
		=> BrokerRegistration.SendMessage(ShowToolsInApp ? HotDesignToolingRequestMessage.InApp : HotDesignToolingRequestMessage.External);

	[RelayCommand]
	public void StopHotDesign() => BrokerRegistration.SendMessage(HotDesignToolingRequestMessage.HotDesignInactive);

	/// <summary>Switches between the design mode and the interactive mode (the host echoes only a refused switch, with the mode it keeps).</summary>
	[RelayCommand]
	private void SelectVisualMode() => BrokerRegistration.SendMessage(new ToolWindowMessage(IsVisualMode = !IsVisualMode, null, null, null, null));

	/// <summary>Undoes the last change of the history (the Undo button).</summary>
	[RelayCommand]
	private void RevertLastChange()
	{
		if (_history?.RevertStack is [.., var last])
		{
			BrokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(last.Identifier, IsRevert: true));
		}
	}

	/// <summary>Redoes the last undone change (the Redo button).</summary>
	[RelayCommand]
	private void RestoreLastChange()
	{
		if (_history?.RestoreStack is [.., var undone])
		{
			BrokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(undone.Identifier, IsRevert: false));
		}
	}
}
