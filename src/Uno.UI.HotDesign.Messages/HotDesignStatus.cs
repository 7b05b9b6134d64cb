using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>Licence and project status of Hot Design, as answered by the dev server (by name).</summary>
[JsonConverter(typeof(JsonStringEnumConverter<HotDesignStatus>))]
internal enum HotDesignStatus
{
	Initializing,
	Ready,
	TrialPeriod,
	TrialExpired,
	Unlicensed,
	Registered,
	NugetIsMissing,
	NugetNotSupported,
	Active,
	Viewing,
	Editing,
	Stale,
}
