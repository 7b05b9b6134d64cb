namespace Uno.UI.HotDesign.Hierarchy;

/// <summary>The tool window of the elements tree that the designer shell hosts.</summary>
public partial class HierarchyView : BaseToolWindowControl
{
}
