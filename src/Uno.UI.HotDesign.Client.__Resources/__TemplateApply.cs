// Generated-code support for Themes/Generic.xaml: what an apply handler of the theme does when no piece of the theme gives
// its body (see the __Generic_…__ResDicΞ*.cs files): the named element joins the name scope of its template instance and
// fills its element subject, so that GetTemplateChild, ElementName bindings and visual state setters find it.
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.__Resources;

internal static class __TemplateApply
{
	private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	/// <param name="holder">The template instance, or a handler class of it that holds it in a field.</param>
	public static void Named(object? holder, object element)
	{
		var name = element switch
		{
			FrameworkElement fe => fe.Name,
			VisualState state => state.Name,
			VisualStateGroup group => group.Name,
			_ => null,
		};
		if (!string.IsNullOrEmpty(name) && FindTemplate(holder) is { } template)
		{
			var type = template.GetType();
			(type.GetField("__nameScope", Fields)?.GetValue(template) as NameScope)?.RegisterName(name, element);
			if (type.GetField("_" + name + "Subject", Fields)?.GetValue(template) is ElementNameSubject subject)
			{
				subject.ElementInstance = element;
			}
		}
		(element as FrameworkElement)?.CreationComplete();
	}

	private static object? FindTemplate(object? holder)
	{
		if (holder is null || holder.GetType().GetField("__nameScope", Fields) is not null)
		{
			return holder;
		}
		foreach (var field in holder.GetType().GetFields(Fields))
		{
			if (field.FieldType.GetField("__nameScope", Fields) is not null && field.GetValue(holder) is { } template)
			{
				return template;
			}
		}
		return null;
	}
}
