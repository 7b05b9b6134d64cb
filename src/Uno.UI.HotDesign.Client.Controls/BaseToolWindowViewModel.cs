/*
 * A tool panel sends its registration request each time IsActive becomes true. ProcessMessage
 * applies the matching response and later feature or settings changes through Update, which then
 * calls OnHotDesignSettingsChanged for subclasses.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// A tool panel: once active it registers with the designer (<see cref="RegisterToolRequestMessage"/>) and keeps the app features
/// and settings it gets in the answer and in their later changes.
/// </summary>
internal abstract partial class BaseToolWindowViewModel : ObservableObject, IHotDesignMessageHandler
{
	/// <summary>
	/// Per-instance id sent with the request; only a response carrying it is applied, so answers to
	/// other tools are ignored.
	/// </summary>
	private readonly Guid _registrationId = Guid.NewGuid();
	private IMessageBrokerRegistration? _brokerRegistration;

	protected abstract Tools Tool { get; }

	public string HotDesignHandlerName => GetType().Name;

	public virtual string[] SupportedMessageNames =>
		[nameof(RegisterToolResponseMessage), nameof(AppFeaturesChangedMessage), nameof(HotDesignSettingsChangedMessage)];

	/// <summary>
	/// Registered with the broker on first use, usually the first activation.
	/// </summary>
	protected IMessageBrokerRegistration BrokerRegistration => _brokerRegistration ??= MessageBroker.Register(this);

	/// <summary>
	/// Holds the defaults until the first response arrives.
	/// </summary>
	protected IAppFeatures AppFeatures { get; private set; } = ApplicationFeatures.Default;

	protected IHotDesignSettings? HotDesignSettings { get; private set; }

	[ObservableProperty]
	private bool _isActive;

	partial void OnIsActiveChanged(bool value)
	{
		// Turning the tool off sends nothing.
		if (value)
		{
			BrokerRegistration.SendMessage(new RegisterToolRequestMessage(_registrationId, Tool));
		}
	}

	public virtual Task ProcessMessage(IHotDesignMessage message)
	{
		switch (message)
		{
			case RegisterToolResponseMessage response when response.MessageId == _registrationId:
				Update(response.Features, response.Settings);
				break;
			case AppFeaturesChangedMessage features:
				// Keeps the current settings, which are still null if no response has come yet.
				Update(features.Features, HotDesignSettings);
				break;
			case HotDesignSettingsChangedMessage settings:
				Update(AppFeatures, settings.Settings);
				break;
		}
		return Task.CompletedTask;
	}

	protected virtual void OnHotDesignSettingsChanged()
	{
	}

	private void Update(IAppFeatures features, IHotDesignSettings? settings)
	{
		// Both values are stored before the hook runs, so an override reads the new ones.
		AppFeatures = features;
		HotDesignSettings = settings;
		OnHotDesignSettingsChanged();
	}
}
