namespace Uno.UI.HotDesign.Models;

internal enum CustomRulesName
{
	MinValue,
	MaxValue,
}

/// <summary>A constraint on the values of a property (e.g. its minimum).</summary>
internal sealed record CustomRule(CustomRulesName Name, double Value);
