using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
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

	/// <summary>Whether the control shows its template without content of its own (e.g. the host of a template edited in place).</summary>
	public static bool IsTemplateHost(this ContentControl control) => control.Content is null && control.ContentTemplate is not null;
}
