// Generated-code support for Themes/Generic.xaml: the resource builder of the hot-reload button template
// (Generic.HotReloadStatusViewTemplate.HotReloadButton.g.cs) hands the element apply
// methods of its template (declared in Generic.HotReloadStatusViewTemplate.TeachingTipsAndStates.g.cs) to its handlers; it reaches them
// through the template instance it holds.
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
	{
		internal sealed partial class ResourceBuilder
		{
			/// <summary>
			/// Both handlers only forward to the template's own method of the same name, so any
			/// change to how these elements are applied belongs there.
			/// </summary>
			internal void ApplyNoEventsPlaceholder(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) => __that.ApplyNoEventsPlaceholder(__p1);
			internal void ApplyFlyoutRoot(global::Microsoft.UI.Xaml.Controls.Grid __p1) => __that.ApplyFlyoutRoot(__p1);
		}
	}
}
