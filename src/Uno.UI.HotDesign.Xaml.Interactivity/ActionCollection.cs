namespace Uno.UI.HotDesign.Xaml.Interactivity;

/// <summary>The actions a trigger behavior runs.</summary>
public sealed class ActionCollection : DependencyObjectCollection
{
}
