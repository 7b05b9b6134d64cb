namespace Uno.UI.HotDesign.Toolbox;

/// <summary>The tool window of the toolbox that the designer shell hosts.</summary>
public partial class ToolboxView : BaseToolWindowControl
{
}
