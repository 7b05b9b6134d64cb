using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Xaml.Values;

/// <summary>A binding markup expression: {Binding ...}, {x:Bind ...}, or an Uno Toolkit one ({utu:AncestorBinding ...}, {utu:ItemsControlBinding ...}).</summary>
internal sealed record BindingExpressionValue(string Expression) : PropertyValueBase
{
	/// <summary>
	/// This is parsed again on every access, since the record keeps only the expression text.
	/// </summary>
	private string Extension => XamlValue.ParseMarkupExtension(Expression).Extension;

	public bool IsMicrosoftBindingExpression => Extension is "Binding" or "x:Bind";

	/// <summary>
	/// Only the part after the last colon is compared, so any prefix, or none, is accepted.
	/// </summary>
	public bool IsUnoToolkitBindingExpression => Extension.Split(':').Last() is "AncestorBinding" or "ItemsControlBinding";

	/// <summary>The expression without the arguments that only repeat the default (Mode=OneWay for Binding, Mode=OneTime for x:Bind, UpdateSourceTrigger=Default).</summary>
	public BindingExpressionValue CleanDefaultValues()
	{
		var (extension, arguments) = XamlValue.ParseMarkupExtension(Expression);
		var defaultMode = extension == "x:Bind" ? "OneTime" : "OneWay";
		var kept = arguments
			.Where(a => !(a.Key == "Mode" && a.Value == defaultMode) && !(a.Key == "UpdateSourceTrigger" && a.Value == "Default"))
			.Select(a => a.Key.Length == 0 ? a.Value : $"{a.Key}={a.Value}");
		// For example, "{Binding Title, Mode=OneWay}" gives "{Binding Title}", and "{Binding
		// Mode=OneWay}" gives "{Binding}". The empty argument part is dropped, so no trailing
		// space is left.
		return new($"{{{string.Join(" ", new[] { extension, string.Join(", ", kept) }.Where(p => p.Length > 0))}}}");
	}

	public XamlValue ToXamlValue() => new(Expression);

	/// <summary>
	/// Binds <paramref name="propertyName"/> of <paramref name="target"/> as the toolkit expression says: to <c>Path</c> of the nearest
	/// ancestor of type <c>AncestorType</c> (AncestorBinding), or of the data context of the nearest ItemsControl (ItemsControlBinding).
	/// </summary>
	public bool TrySetToolkitBinding(object target, string propertyName, Type propertyType)
	{
		var (extension, arguments) = XamlValue.ParseMarkupExtension(Expression);
		// A positional argument stands for Path, and the first match in order wins.
		string? Argument(string key) => arguments.FirstOrDefault(a => a.Key == key || (key == "Path" && a.Key.Length == 0)).Value;
		var itemsControl = extension.EndsWith("ItemsControlBinding", StringComparison.Ordinal);
		// AncestorType is ignored for ItemsControlBinding. Its prefix is dropped because IsOfType
		// compares simple type names.
		var ancestorType = itemsControl ? "ItemsControl" : Argument("AncestorType")?.Split(':').Last();
		// The dependency property is the public static field or property named "<name>Property" on
		// the type or a base type. Without one, nothing is bound.
		if (target is not DependencyObject element
			|| ancestorType is null
			|| (target.GetType().GetField(propertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue(null)
				?? target.GetType().GetProperty(propertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue(null)) is not DependencyProperty property)
		{
			return false;
		}
		// The search starts at the visual parent, so the target never binds to itself.
		var ancestor = VisualTreeHelper.GetParent(element);
		while (ancestor is not null && !IsOfType(ancestor.GetType(), ancestorType))
		{
			ancestor = VisualTreeHelper.GetParent(ancestor);
		}
		if (ancestor is null)
		{
			return false;
		}
		var path = Argument("Path");
		var binding = new Binding
		{
			Source = ancestor,
			Path = new PropertyPath(itemsControl ? "DataContext" + (path is { Length: > 0 } ? "." + path : "") : path ?? ""),
			Mode = Enum.TryParse<BindingMode>(Argument("Mode"), out var mode) ? mode : BindingMode.OneWay,
		};
		BindingOperations.SetBinding(element, property, binding);
		return true;

		// This matches the simple name of the type or of any base type, so "ItemsControl" also
		// matches its subclasses.
		static bool IsOfType(Type? type, string name) => type is not null && (type.Name == name || IsOfType(type.BaseType, name));
	}
}
