namespace Uno.UI.HotDesign.Client.Core.Controls;

/// <summary>Moves between the items of the data context shown in the designer.</summary>
public partial class DataContextNavigation : Control
{
}
