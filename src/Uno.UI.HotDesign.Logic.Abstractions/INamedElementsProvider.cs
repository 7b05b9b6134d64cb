using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>The named elements of the views being edited (the stack of open editors).</summary>
internal interface INamedElementsProvider
{
	void Clear();

	void PushRootElement(FrameworkElement rootElement);

	void PopRootElement();

	IReadOnlyList<NamedElement> GetNamedElements();

	FrameworkElement? GetElementByName(string elementName);
}
