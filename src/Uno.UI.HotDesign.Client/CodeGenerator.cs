namespace Uno.UI.HotDesign.Client;

/// <summary>Writes the C# expression that builds a tree of elements (as the XAML generator does for a template's content).</summary>
internal sealed class CodeGenerator
{
	public static CodeGenerator Instance { get; } = new();

	/// <param name="generatedType">The type the code creates (the root's).</param>
	public string GenerateCode(string fileName, UIElement? root, out Type generatedType)
	{
		// A null root gives the text "null" and the type object.
		generatedType = root?.GetType() ?? typeof(object);
		return $"// {fileName}\n{(root is null ? "null" : Write(root))}";
	}

	/// <summary>
	/// A Panel emits all its visual children, while Border and ContentPresenter emit only their
	/// first. Any other element, or one without children, becomes a parameterless constructor call,
	/// and its visual children are not written.
	/// </summary>
	private static string Write(DependencyObject element)
	{
		var children = Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element)).Select(i => Write(VisualTreeHelper.GetChild(element, i))).ToArray();
		return element is Panel && children.Length > 0
			? $"new {element.GetType().FullName} {{ Children = {{ {string.Join(", ", children)} }} }}"
			: element is Border && children.Length > 0
			? $"new {element.GetType().FullName} {{ Child = {children[0]} }}"
			: element is ContentPresenter && children.Length > 0
			? $"new {element.GetType().FullName} {{ Content = {children[0]} }}"
			: $"new {element.GetType().FullName}()";
	}
}
