namespace Uno.UI.HotDesign.Client.Core.Controls;

/// <summary>The breadcrumb of the data templates being edited.</summary>
public partial class DataTemplateBreadcrumb : Control
{
}
