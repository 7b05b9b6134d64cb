using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

/// <summary>The design-time properties of a data template that are not properties of the template itself.</summary>
internal static class DataTemplatePseudoProperties
{
	/// <summary>The type of the value the template shows (d:ValueType).</summary>
	public static PropertyName ValueType { get; } = new("ValueType");
}
