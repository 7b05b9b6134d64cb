using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static partial class FrameworkElementExtensions
{
	/// <summary>Whether elements can be dropped into <paramref name="element"/>: its XAML content property takes UI elements.</summary>
	public static bool IsValidDropTarget(this DependencyObject element, IObjectDescriptor objectDescriptor)
		=> element.GetContentProperty(objectDescriptor)?.Metadata.Type is { } type
			&& (type.IsAssignableFrom(typeof(UIElement))
				|| type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>) && i.GetGenericArguments()[0].IsAssignableFrom(typeof(UIElement))));
}
