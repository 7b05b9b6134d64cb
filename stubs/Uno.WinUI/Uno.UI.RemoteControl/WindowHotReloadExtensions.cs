// Stand-in for Uno Platform's UI reload after a hot reload (Window.ReloadUIAfterHotReload, ElementMetadataUpdateHandlerAttribute),
// written from the calls in src/.
// The elements of the updated types, from the window's content down, are replaced by new instances of their type (which load their
// XAML as it is now). The element handlers the app registers keep state across the reload: each one captures the state of an old
// element (the replaced one and its descendants) and restores it on the new element at the same place in the new tree.
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Uno.UI.RemoteControl.HotReload;

/// <summary>Registers <paramref name="handlerType"/> (static CaptureState(element, stateBag, updatedTypes) and RestoreState(...)) for the
/// elements of <paramref name="elementType"/> that a hot reload replaces.</summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
public sealed class ElementMetadataUpdateHandlerAttribute(Type elementType, Type handlerType) : Attribute
{
	public Type ElementType { get; } = elementType;

	public Type HandlerType { get; } = handlerType;
}

public static class WindowHotReloadExtensions
{
	private const BindingFlags StaticMethod = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

	public static async Task ReloadUIAfterHotReload(this Window window, Type[] updatedTypes)
	{
		var handlers = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetCustomAttributes<ElementMetadataUpdateHandlerAttribute>()).ToArray();
		var reloads = Updated(window.Content, updatedTypes).Select(old =>
		{
			var replacement = (UIElement)Activator.CreateInstance(old.GetType())!;
			return (old, replacement, states: Pairs(old, replacement).Select(pair => (pair.New, State: Capture(pair.Old))).ToArray());
		}).ToArray();

		foreach (var (old, replacement, _) in reloads)
		{
			Replace(window, old, replacement);
		}
		foreach (var (element, state) in reloads.SelectMany(r => r.states))
		{
			foreach (var handler in HandlersOf(element))
			{
				await (handler.GetMethod("RestoreState", StaticMethod)?.Invoke(null, [element, state, updatedTypes]) as Task ?? Task.CompletedTask);
			}
		}

		Dictionary<string, object> Capture(UIElement element)
		{
			var state = new Dictionary<string, object>();
			foreach (var handler in HandlersOf(element))
			{
				handler.GetMethod("CaptureState", StaticMethod)?.Invoke(null, [element, state, updatedTypes]);
			}
			return state;
		}

		IEnumerable<Type> HandlersOf(UIElement element) => handlers.Where(h => h.ElementType.IsInstanceOfType(element)).Select(h => h.HandlerType);
	}

	/// <summary>The elements of the updated types under <paramref name="element"/> (not looking inside them).</summary>
	private static IEnumerable<UIElement> Updated(UIElement? element, Type[] updatedTypes)
		=> element is null ? []
			: updatedTypes.Contains(element.GetType()) ? [element]
			: Children(element).SelectMany(child => Updated(child, updatedTypes));

	/// <summary>The old elements and the new ones at the same place in the new tree, with the same type.</summary>
	private static IEnumerable<(UIElement Old, UIElement New)> Pairs(UIElement old, UIElement @new)
		=> old.GetType() != @new.GetType() ? []
			: Children(old).Zip(Children(@new)).SelectMany(p => Pairs(p.First, p.Second)).Prepend((old, @new));

	private static IEnumerable<UIElement> Children(UIElement element)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element)).Select(i => VisualTreeHelper.GetChild(element, i)).OfType<UIElement>();

	private static void Replace(Window window, UIElement old, UIElement replacement)
	{
		switch ((old as FrameworkElement)?.Parent)
		{
			case var _ when window.Content == old:
				window.Content = replacement;
				break;
			case ContentControl control when control.Content == old:
				control.Content = replacement;
				break;
			case ContentPresenter presenter when presenter.Content == old:
				presenter.Content = replacement;
				break;
			case UserControl control when control.Content == old:
				control.Content = replacement;
				break;
			case Border border when border.Child == old:
				border.Child = replacement;
				break;
			case Panel panel:
				panel.Children[panel.Children.IndexOf(old)] = replacement;
				break;
		}
	}
}
