namespace Uno.UI.HotDesign.Stories;

/// <summary>The tool window of the stories that the designer shell hosts.</summary>
public partial class StoriesView : BaseToolWindowControl
{
}
