/*
 * Holds one bindable flag whose changes are announced through toolkit-generated property change
 * notification.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.Controls;

[Bindable]
internal sealed partial class DataTemplateEditorViewModel : ObservableObject
{
	/// <summary>
	/// The toolkit generates this partial property's body, raising PropertyChanged when its value
	/// changes.
	/// </summary>
	[ObservableProperty]
	public partial bool IsTemplateNotDefined { get; set; }
}
