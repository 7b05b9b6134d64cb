namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>The behaviors of one element: each behavior added is attached to it.</summary>
public sealed class BehaviorCollection : DependencyObjectCollection
{
	private readonly DependencyObject _owner;

	internal BehaviorCollection(DependencyObject owner) => _owner = owner;

	public override void Add(DependencyObject item)
	{
		base.Add(item);
		(item as IBehavior)?.Attach(_owner);
	}
}
