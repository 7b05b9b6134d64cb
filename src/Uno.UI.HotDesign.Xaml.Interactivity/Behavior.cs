namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>The base of behaviors: attached to one element, told when it attaches and detaches.</summary>
public abstract class Behavior : DependencyObject, IBehavior
{
	public DependencyObject? AssociatedObject { get; private set; }

	public void Attach(DependencyObject associatedObject)
	{
		AssociatedObject = associatedObject;
		OnAttached();
	}

	public void Detach()
	{
		OnDetaching();
		AssociatedObject = null;
	}

	protected virtual void OnAttached()
	{
	}

	protected virtual void OnDetaching()
	{
	}
}
