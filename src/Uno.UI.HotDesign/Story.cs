using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign;

/// <summary>A story of the app (in a <see cref="StoryGroup"/>): a control shown alone in the designer's stories, under its name.</summary>
public partial class Story : ContentControl
{
	/// <summary>
	/// Defaults to null, so StoryName reads null until it is set; code reading it must handle a
	/// story with no name.
	/// </summary>
	public static DependencyProperty StoryNameProperty { get; } =
		DependencyProperty.Register(nameof(StoryName), typeof(string), typeof(Story), new PropertyMetadata(null));

	public string? StoryName
	{
		get => (string?)GetValue(StoryNameProperty);
		set => SetValue(StoryNameProperty, value);
	}
}
