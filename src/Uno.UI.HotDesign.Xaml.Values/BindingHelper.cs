using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Uno.UI.Toolkit.Extensions;

namespace Uno.UI.HotDesign.Xaml.Values;

/// <summary>Turns the {Binding ...} and {x:Bind ...} expressions typed in the property grid into bindings.</summary>
internal static class BindingHelper
{
	/// <param name="elementFinder">Finds the element an ElementName refers to.</param>
	/// <param name="context">The element bound; an x:Bind binds to the page or user control holding it.</param>
	/// <param name="cleanExpression">The expression without the arguments that repeat the defaults.</param>
	public static bool TryConvertBindingExpressionToBinding(
		BindingExpressionValue expression,
		Func<string, FrameworkElement?> elementFinder,
		FrameworkElement context,
		[NotNullWhen(true)] out Binding? binding,
		[NotNullWhen(true)] out BindingExpressionValue? cleanExpression)
	{
		var (extension, arguments) = XamlValue.ParseMarkupExtension(expression.Expression);
		// A positional argument stands for Path, as in "{Binding Title}".
		string? Argument(string key) => arguments.FirstOrDefault(a => a.Key == key || (key == "Path" && a.Key.Length == 0)).Value;

		binding = new Binding
		{
			Path = new PropertyPath(Argument("Path") ?? ""),
			Mode = Enum.TryParse<BindingMode>(Argument("Mode"), out var mode) ? mode : extension == "x:Bind" ? BindingMode.OneTime : BindingMode.OneWay,
			FallbackValue = Argument("FallbackValue"),
			TargetNullValue = Argument("TargetNullValue"),
			ConverterParameter = Argument("ConverterParameter"),
		};
		// ElementName takes precedence over the x:Bind source. A name that finds no element fails
		// with both outputs null.
		if (Argument("ElementName") is { } elementName)
		{
			if (elementFinder(elementName) is not { } element)
			{
				(binding, cleanExpression) = (null, null);
				return false;
			}
			binding.Source = element;
		}
		else if (extension == "x:Bind")
		{
			// The nearest Page or UserControl, context included, serves as the x:Bind source, and
			// context is used when there is none.
			binding.Source = context.AncestorsAndSelf().FirstOrDefault(e => e is Page or UserControl) ?? context;
		}

		cleanExpression = expression.CleanDefaultValues();
		return true;
	}
}
