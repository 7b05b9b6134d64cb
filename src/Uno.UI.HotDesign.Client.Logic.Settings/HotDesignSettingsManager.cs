/*
 * Persists Hot Design user settings through ApplicationDataSettings and publishes them as an
 * immutable HotDesignSettings snapshot. Each property loads on first read and caches the value in
 * a nullable field. Setters write only on change, rebuild the snapshot under a lock, and send a
 * HotDesignSettingsChangedMessage through a lazily registered broker. Current builds the first
 * snapshot on demand.
 */
using System;
using System.Drawing;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Logic.Settings;

internal sealed class HotDesignSettingsManager : IHotDesignSettingsManager
{
	private readonly IAppFeatures _appFeatures;
	private bool? _showToolingInApp;
	private bool? _agentMode;
	private VisiblePanel? _visiblePanels;
	private Size? _customDesignSize;
	private bool? _hotDesignActive;
	private bool? _firstLaunchPromptDismissed;
	private HotDesignSettings? _current;
	private readonly object _lock = new object();

	/// <summary>
	/// Registration waits until the first broadcast, so constructing the manager does not register
	/// with the broker.
	/// </summary>
	private readonly Lazy<IMessageBrokerRegistration> _broker = new(() => MessageBroker.Register(nameof(HotDesignSettingsManager)));

	public HotDesignSettingsManager(IAppFeatures appFeatures) => _appFeatures = appFeatures;

	public IHotDesignSettings Current
	{
		get
		{
			// Checked outside the lock as the cheap path, then again inside, so concurrent first
			// reads build only one snapshot.
			if (_current is null)
			{
				lock (_lock)
				{
					if (_current is null)
					{
						_current = CreateSnapshot();
					}
				}
			}
			return _current;
		}
	}

	public bool ShowToolingInApp
	{
		get => _showToolingInApp ??= LoadShowToolingInApp();
		set
		{
			// Before the first read the cached field is null, so any assignment counts as a change
			// and is persisted.
			if (_showToolingInApp != value)
			{
				_showToolingInApp = value;
				ApplicationDataSettings.Set("ShowToolsInApp", value);
				this.UpdateAndBroadcast();
			}
		}
	}

	public bool AgentMode
	{
		get => _agentMode ??= LoadAgentMode();
		set
		{
			if (_agentMode != value)
			{
				_agentMode = value;
				ApplicationDataSettings.Set("AgentMode", value);
				this.UpdateAndBroadcast();
			}
		}
	}

	public VisiblePanel VisiblePanels
	{
		get => _visiblePanels ??= LoadVisiblePanels();
		set
		{
			if (_visiblePanels != value)
			{
				_visiblePanels = value;
				ApplicationDataSettings.Set("VisiblePanels", value);
				this.UpdateAndBroadcast();
			}
		}
	}

	public Size CustomDesignSize
	{
		get => _customDesignSize ??= LoadCustomDesignSize();
		set
		{
			if (_customDesignSize != value)
			{
				_customDesignSize = value;
				ApplicationDataSettings.Set("CustomSizeShellControlPanel", value);
				this.UpdateAndBroadcast();
			}
		}
	}

	public bool? HotDesignActive
	{
		// Null is a valid stored value here, so the ?? reloads from storage on every read until a
		// non-null value is cached.
		get => _hotDesignActive ?? (_hotDesignActive = ApplicationDataSettings.Get<bool?>("HotDesignActive"));
		set
		{
			if (_hotDesignActive != value)
			{
				_hotDesignActive = value;
				ApplicationDataSettings.Set("HotDesignActive", value);
				this.UpdateAndBroadcast();
			}
		}
	}

	public bool FirstLaunchPromptDismissed
	{
		get => _firstLaunchPromptDismissed ??= ApplicationDataSettings.Get<bool>("FirstLaunchPromptDismissed");
		set
		{
			if (_firstLaunchPromptDismissed != value)
			{
				_firstLaunchPromptDismissed = value;
				ApplicationDataSettings.Set("FirstLaunchPromptDismissed", value);
				this.UpdateAndBroadcast();
			}
		}
	}

	public UIDesignSettings GetDesignSettings(string editorKey)
		=> ApplicationDataSettings.Get<UIDesignSettings>(editorKey);

	public void SetDesignSettings(string editorKey, UIDesignSettings settings)
		=> ApplicationDataSettings.Set(editorKey, settings);

	private bool LoadShowToolingInApp()
	{
		var value = ApplicationDataSettings.Get<bool?>("ShowToolsInApp");
		return value is null
			? _appFeatures.DefaultShowToolingInApp
			: value.Value;
	}

	private bool LoadAgentMode()
	{
		var value = ApplicationDataSettings.Get<bool?>("AgentMode");
		return value is null
			? true
			: value.Value;
	}

	private VisiblePanel LoadVisiblePanels()
	{
		var value = ApplicationDataSettings.Get<VisiblePanel?>("VisiblePanels");
		// With no stored value, panels default to All when tooling is shown in the app and to None
		// otherwise. This reads storage directly, not the ShowToolingInApp cache.
		return value is null
			? LoadShowToolingInApp() ? VisiblePanel.All : VisiblePanel.None
			: value.Value;
	}

	private System.Drawing.Size LoadCustomDesignSize()
		=> ApplicationDataSettings.Get<System.Drawing.Size>("CustomSizeShellControlPanel");

	/// <summary>
	/// Reading the properties here triggers their lazy loads, so the first snapshot also fills
	/// their caches.
	/// </summary>
	private HotDesignSettings CreateSnapshot()
		=> new(
			ShowToolingInApp,
			AgentMode,
			VisiblePanels,
			new System.Drawing.Size(CustomDesignSize.Width, CustomDesignSize.Height),
			HotDesignActive,
			FirstLaunchPromptDismissed);

	private void UpdateAndBroadcast()
	{
		HotDesignSettings settings;
		lock (_lock)
		{
			settings = CreateSnapshot();
			_current = settings;
		}
		this.BroadcastChange(settings);
	}

	private void BroadcastChange(HotDesignSettings settings)
	{
		var message = new HotDesignSettingsChangedMessage(settings);
		_broker.Value.SendMessage(message);
	}
}
