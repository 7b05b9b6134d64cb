using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace Uno.UI.HotDesign;

/// <summary>The base of a XAML file of stories written by the app: its content is the list of its stories.</summary>
[ContentProperty(Name = nameof(Stories))]
public partial class StoryGroup : Control
{
	public IList<Story> Stories { get; } = new List<Story>();
}
