using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>Where an element is, or would be dropped, in a container, and how it is moved there in the running app.</summary>
internal interface IPlacementData
{
	FrameworkElement? Container { get; }

	/// <summary>The XAML of a new element, with the attributes that place it (grid cell, canvas position).</summary>
	string CompleteXamlIfNeeded(string xaml);

	PlacementIdentifier ToPlacementIdentifier();

	bool TryMoveElementToOtherContainer(IObjectDescriptor objectDescriptor, FrameworkElement? element, FrameworkElement currentContainer);

	bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement);
}
