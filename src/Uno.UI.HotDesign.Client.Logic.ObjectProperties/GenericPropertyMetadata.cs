using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

/// <summary>The metadata of a property described by reflection (a CLR property, an event...), given by its creator.</summary>
internal sealed partial class GenericPropertyMetadata : PropertyMetadataBase
{
	/// <summary>
	/// Stays null until the CustomRules getter first fills it.
	/// </summary>
	private CustomRule[]? _customRules;
}
