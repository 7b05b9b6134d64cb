// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem
	{
		internal void ApplyCommonStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
	}
}
