namespace Uno.UI.HotDesign.Models;

/// <summary>Categories of the property grid.</summary>
internal static class StandardSection
{
	/// <summary>
	/// Each value equals its name; changing a string makes a different section.
	/// </summary>
	public const string Automation = "Automation";
	public const string Interactions = "Interactions";
	public const string Layout = "Layout";
}
