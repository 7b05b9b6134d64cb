using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>
/// The shadow id of the objects of the running app ("file#line:column" or "file#generated-id"), which ties them to their element
/// in the shadow XAML DOM. XAML sets it as the attached property hdsx:ShadowDomHelper.ShadowDetails (xmlns:hdsx="using:Uno.UI.HotDesign").
/// </summary>
public static class ShadowDomHelper
{
	public static readonly DependencyProperty ShadowDetailsProperty = DependencyProperty.RegisterAttached("ShadowDetails", typeof(string), typeof(ShadowDomHelper), new PropertyMetadata(null));

	private static readonly ConditionalWeakTable<object, string> _otherObjects = new();

	internal static string CreateNewId() => Guid.NewGuid().ToString("N");

	/// <summary>The shadow id of the element <paramref name="typeName"/> (an id) in the file <paramref name="settings"/>.</summary>
	internal static string FormatShadowDetails(string? settings, string typeName) => $"{settings}#{typeName}";

	public static void SetShadowDetails(this object element, string? details)
	{
		if (element is DependencyObject dependencyObject)
		{
			dependencyObject.SetValue(ShadowDetailsProperty, details);
		}
		else
		{
			_otherObjects.AddOrUpdate(element, details ?? string.Empty);
		}
	}

	public static string? GetShadowDetails(this object element)
		=> element is DependencyObject dependencyObject
			? dependencyObject.GetValue(ShadowDetailsProperty) as string
			: _otherObjects.TryGetValue(element, out var details) ? details : null;

	internal static ElementIdentifier ToElementIdentifier(this object? element)
	{
		if (element is null)
		{
			return ElementIdentifier.Empty;
		}
		var type = element.GetType();
		return element.GetShadowDetails() is { Length: > 0 } details
			? ElementIdentifier.FromShadowIdentifier(details, type) with { HashCode = element.GetHashCode() }
			: new(null, -1, -1, type.Name, type.AssemblyQualifiedName, null, element.GetHashCode());
	}

	/// <summary>The identifier of a framework element (other objects are not selectable).</summary>
	internal static bool TryToElementIdentifier(this object? element, [NotNullWhen(true)] out ElementIdentifier? identifier)
	{
		identifier = element is FrameworkElement ? element.ToElementIdentifier() : null;
		return identifier is not null;
	}
}
