/*
 * Reports a usage event, with optional name and value properties.
 */
namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IAnalyticsService
{
	void TrackEvent(AnalyticsEvent analyticsEvent, params (string Name, string Value)[] properties);
}
