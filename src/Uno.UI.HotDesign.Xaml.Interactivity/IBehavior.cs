namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>A behavior attached to an element through Interaction.GetBehaviors.</summary>
public interface IBehavior
{
	DependencyObject? AssociatedObject { get; }

	void Attach(DependencyObject associatedObject);

	void Detach();
}
