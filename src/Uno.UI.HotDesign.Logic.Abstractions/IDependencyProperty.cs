using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>A property backed by a dependency property, which can be bound.</summary>
internal interface IDependencyProperty : IProperty
{
	bool TrySetBinding(object target, Binding binding);

	bool IsLocalValueSet(object target);
}
