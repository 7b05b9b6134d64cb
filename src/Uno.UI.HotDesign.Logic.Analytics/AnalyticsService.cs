using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Logic.Analytics;

/// <summary>Sends the usage events through the broker, from where the dev-server relay hands them to the dev server.</summary>
internal sealed class AnalyticsService(IMessageBrokerRegistration broker) : IAnalyticsService
{
	public void TrackEvent(AnalyticsEvent analyticsEvent, params (string Name, string Value)[] properties)
		=> broker.SendMessage(properties.Length == 0
			? analyticsEvent
			: analyticsEvent with { Properties = properties.ToDictionary(p => p.Name, p => p.Value) });
}
