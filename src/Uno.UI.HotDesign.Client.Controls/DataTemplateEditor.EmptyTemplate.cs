namespace Uno.UI.HotDesign.Client.Controls;

internal partial class DataTemplateEditor
{
	/// <summary>Whether the edited template produces nothing (no template, or only the text the presenter shows without one).</summary>
	public bool IsEmptyTemplate() => _uiHost?.GetContentPresenterRootChild() is null or ImplicitTextBlock;
}
