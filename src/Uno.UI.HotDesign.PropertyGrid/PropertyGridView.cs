namespace Uno.UI.HotDesign.PropertyGrid;

/// <summary>The tool window of the property grid that the designer shell hosts.</summary>
public partial class PropertyGridView : BaseToolWindowControl
{
}
