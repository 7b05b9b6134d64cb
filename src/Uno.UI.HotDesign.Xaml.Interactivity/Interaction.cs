/*
 * Gives each element one BehaviorCollection, stored in the attached Behaviors property. The first
 * GetBehaviors call creates it with the element as owner, so every behavior added later attaches
 * to that element.
 */
namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>Gives each element its collection of behaviors.</summary>
public static class Interaction
{
	public static readonly DependencyProperty BehaviorsProperty =
		DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

	public static BehaviorCollection GetBehaviors(DependencyObject element)
	{
		if (element.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
		{
			element.SetValue(BehaviorsProperty, behaviors = new BehaviorCollection(element));
		}
		return behaviors;
	}
}
