/*
 * Keeps the toolbar's panel toggles (toolbox, element tree, property grid) and its in-app versus
 * external tooling choice in step with the rest of Hot Design through the message broker. The two
 * left panels are stored in one flag enum, and the booleans derived from it are all re-notified
 * whenever that enum changes; the right side is a separate bool. Local changes go through the
 * generated change hooks into UpdateToolWindows, which sends a ToolWindowMessage. Incoming
 * tool-window messages and settings changes raise _isUpdatingFromToolWindowMessage first, so
 * applying them is not sent back out.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Controls;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class ShellToolbarMenuViewModel : BaseToolWindowViewModel
{
	private readonly IAnalyticsService _analytics;

	/// <summary>
	/// Each left panel is one bit, and Both is their union, so ToolboxVisible and TreeVisible can
	/// add or remove their own bit without touching the other.
	/// </summary>
	[Flags]
	internal enum LeftSideTools
	{
		Hidden = 0,
		Toolbox = 1,
		Tree = 2,
		Both = Toolbox | Tree
	}
	/// <summary>
	/// AllVisible reads this value, so it is re-notified with it.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(AllVisible))]
	private bool _rightSideVisible;

	/// <summary>
	/// Every derived left-side property reads this single field, so each one is listed here to be
	/// re-notified when it changes.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ToolboxOnlyVisible))]
	[NotifyPropertyChangedFor(nameof(ToolboxVisible))]
	[NotifyPropertyChangedFor(nameof(TreeOnlyVisible))]
	[NotifyPropertyChangedFor(nameof(TreeVisible))]
	[NotifyPropertyChangedFor(nameof(BothLeftSideVisible))]
	[NotifyPropertyChangedFor(nameof(AllVisible))]
	private LeftSideTools _leftSide;

	/// <summary>
	/// Starts true; the constructor overwrites it from settings when settings are available.
	/// </summary>
	[ObservableProperty]
	private bool _showToolsInApp = true;

	/// <summary>
	/// Set only by HotDesignToolingResponseMessage: it stays false until a response arrives with an
	/// option other than Off, and while it is false UpdateToolWindows sends nothing.
	/// </summary>
	private bool _isHotDesignActive;
	/// <summary>
	/// Guard that is true while state is applied from outside or by ToggleAll, so the change hooks
	/// do not broadcast each intermediate step.
	/// </summary>
	private bool _isUpdatingFromToolWindowMessage;

	protected override Tools Tool => Tools.ShellToolbarMenu;

	public ShellToolbarMenuViewModel()
	{
		var broker = MessageBroker.Register($"{nameof(ShellToolbarMenuViewModel)}-Analytics");
		_analytics = new AnalyticsService(broker);

		IsActive = true;
		UpdateShowToolsInApp();
	}

	private void UpdateShowToolsInApp()
	{
		if (HotDesignSettings is not null)
		{
			ShowToolsInApp = HotDesignSettings.ShowToolingInApp;
		}
	}

	/// <summary>
	/// Extends the base list so that ProcessMessage receives the two message types handled below.
	/// </summary>
	public override string[] SupportedMessageNames =>
		[
			.. base.SupportedMessageNames,
			nameof(Uno.UI.HotDesign.Messages.ToolWindowMessage),
			nameof(Uno.UI.HotDesign.Messages.HotDesignToolingResponseMessage)
		];

	public bool ToolboxOnlyVisible => LeftSide == LeftSideTools.Toolbox;
	public bool TreeOnlyVisible => LeftSide == LeftSideTools.Tree;
	public bool BothLeftSideVisible => LeftSide == LeftSideTools.Both;

	public bool ToolboxVisible
	{
		get => LeftSide.HasFlag(LeftSideTools.Toolbox);
		// Example: with LeftSide = Both, setting false computes Both & ~Toolbox, which is Tree.
		set => LeftSide = value ? LeftSide | LeftSideTools.Toolbox : LeftSide & ~LeftSideTools.Toolbox;
	}

	public bool TreeVisible
	{
		get => LeftSide.HasFlag(LeftSideTools.Tree);
		set => LeftSide = value ? LeftSide | LeftSideTools.Tree : LeftSide & ~LeftSideTools.Tree;
	}

	/// <summary>
	/// The setter acts only when the requested value differs from the current aggregate; for
	/// example, with only the tree visible, setting true makes all three visible.
	/// </summary>
	public bool AllVisible
	{
		get => RightSideVisible && ToolboxVisible && TreeVisible;
		set
		{
			if (value != AllVisible)
			{
				ToggleAll();
			}
		}
	}

	/// <summary>
	/// Only the three visibility values are filled in; the other two arguments are passed as null.
	/// </summary>
	private void UpdateToolWindows()
	{
		if (_isUpdatingFromToolWindowMessage || !_isHotDesignActive)
		{
			// We prevent sending the status change
			// if we are in the process of updating the tool windows from a received message
			return;
		}

		BrokerRegistration.SendMessage(
			new ToolWindowMessage(
				null,
				ToolboxVisible,
				TreeVisible,
				RightSideVisible,
				null));
	}

	/// <summary>
	/// newValue is computed before any panel changes: all visible becomes all hidden, and any other
	/// mix becomes all shown. The previous guard value is restored rather than cleared, so a call
	/// made during an external update stays silent; otherwise one combined message is sent at the
	/// end.
	/// </summary>
	private void ToggleAll()
	{
		var wasUpdating = _isUpdatingFromToolWindowMessage;
		_isUpdatingFromToolWindowMessage = true;
		var newValue = !AllVisible;

		ToolboxVisible = newValue;
		TreeVisible = newValue;
		RightSideVisible = newValue;
		_isUpdatingFromToolWindowMessage = wasUpdating;
		UpdateToolWindows();
	}

	public override async Task ProcessMessage(IHotDesignMessage message)
	{
		await base.ProcessMessage(message);
		if (message is Messages.ToolWindowMessage tm)
		{
			ProcessToolWindowMessage(tm);
		}
		else if (message is Messages.HotDesignToolingResponseMessage hdtrm)
		{
			ProcessHotDesignToolingResponseMessage(hdtrm);
		}
	}

	private void ProcessHotDesignToolingResponseMessage(Messages.HotDesignToolingResponseMessage tm)
	{
		// Off marks Hot Design as inactive. Any other option marks it active and sets
		// ShowToolsInApp to whether the option is InApp, which sends a tooling request if the
		// value changes.
		_isHotDesignActive = tm.Option != ToolingOption.Off;

		if (_isHotDesignActive)
		{
			ShowToolsInApp = tm.Option == ToolingOption.InApp;
		}
	}

	protected override void OnHotDesignSettingsChanged()
	{
		if (HotDesignSettings is not null)
		{
			ShowToolsInApp = HotDesignSettings.ShowToolingInApp;

			// The guard keeps the three assignments below from broadcasting, but analytics are
			// still tracked for each value that changes.
			_isUpdatingFromToolWindowMessage = true;

			var visiblePanels = HotDesignSettings.VisiblePanels;

			ToolboxVisible = visiblePanels.HasFlag(VisiblePanel.Toolbox);
			TreeVisible = visiblePanels.HasFlag(VisiblePanel.Tree);
			RightSideVisible = visiblePanels.HasFlag(VisiblePanel.PropertyGrid);

			_isUpdatingFromToolWindowMessage = false;
		}
	}

	private void ProcessToolWindowMessage(ToolWindowMessage twm)
	{
		_isUpdatingFromToolWindowMessage = true;
		try
		{
			// A null field in the message means "unchanged", so the current value is kept.
			RightSideVisible = twm.PropertiesVisible ?? RightSideVisible;
			ToolboxVisible = twm.ToolboxVisible ?? ToolboxVisible;
			TreeVisible = twm.ElementsVisible ?? TreeVisible;
		}
		finally
		{
			// Clearing the guard in finally keeps it from staying raised if a setter throws.
			_isUpdatingFromToolWindowMessage = false;
		}

		UpdateShowToolsInApp();
	}

	/// <summary>
	/// Records the current state of all three panels for analytics, then broadcasts unless the
	/// guard is raised.
	/// </summary>
	partial void OnRightSideVisibleChanged(bool value)
	{
		_analytics.TrackEvent(
			AnalyticsEvent.TooltipUsed,
			("PropertyGridVisible", RightSideVisible.ToString()),
			("ToolboxVisible", ToolboxVisible.ToString()),
			("ElementsVisible", TreeVisible.ToString()));
		UpdateToolWindows();
	}

	partial void OnLeftSideChanged(LeftSideTools value)
	{
		_analytics.TrackEvent(
	AnalyticsEvent.TooltipUsed,
			("PropertyGridVisible", RightSideVisible.ToString()),
			("ToolboxVisible", ToolboxVisible.ToString()),
			("ElementsVisible", TreeVisible.ToString()));
		UpdateToolWindows();
	}

	/// <summary>
	/// This has no guard, so every change, including one made from a response or from settings,
	/// sends a tooling request.
	/// </summary>
	partial void OnShowToolsInAppChanged(bool value)
	{
		BrokerRegistration.SendMessage(
		value
			? HotDesignToolingRequestMessage.InApp
			: HotDesignToolingRequestMessage.External);
	}

	[RelayCommand]
	private void LaunchWebsite(string url)
	{
		// The version placeholder is replaced before the host is asked to open the address.
		url = url.Replace("{uno-sdk-version}", AppFeatures.UnoSdkVersion);

		BrokerRegistration.SendMessage(new Messages.LaunchWebsiteMessage(url));
	}

	[RelayCommand]
	private void LaunchStudioApp()
	{
		_analytics.TrackEvent(AnalyticsEvent.LaunchStudioAppClicked);
		BrokerRegistration.SendMessage<LaunchAuthenticationPortalMessage>();
	}
}
