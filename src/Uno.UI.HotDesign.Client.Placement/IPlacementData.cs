using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>Where a dragged element goes in a container: the container, and the index, cell or position in it.</summary>
internal interface IPlacementData
{
	FrameworkElement? Container { get; }

	/// <summary>Moves <paramref name="element"/>, a child of <see cref="Container"/>, to the placement in the running app.</summary>
	bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement);

	/// <summary>Moves <paramref name="element"/> from <paramref name="currentContainer"/> to the placement in the running app.</summary>
	bool TryMoveElementToOtherContainer(IObjectDescriptor objectDescriptor, FrameworkElement? element, FrameworkElement currentContainer);

	/// <summary>The XAML of an element dropped at the placement, with the attached properties it needs (e.g. its grid cell).</summary>
	string CompleteXamlIfNeeded(string xaml);

	PlacementIdentifier ToPlacementIdentifier();
}
