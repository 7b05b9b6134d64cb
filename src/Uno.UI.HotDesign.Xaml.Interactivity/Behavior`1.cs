namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>A behavior for elements of type <typeparamref name="T"/>.</summary>
public abstract class Behavior<T> : Behavior where T : DependencyObject
{
	public new T AssociatedObject => (T)base.AssociatedObject!;
}
