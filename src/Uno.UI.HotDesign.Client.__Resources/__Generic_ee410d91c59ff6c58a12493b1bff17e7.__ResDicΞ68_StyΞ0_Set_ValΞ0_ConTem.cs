// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem
	{
		internal partial class uv
		{
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem fnd = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			internal void fnj(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnk(global::Microsoft.UI.Xaml.Controls.Button __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnl(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnm(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnn(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) { __TemplateApply.Named(this, __p1); }
			internal void fno(global::Microsoft.UI.Xaml.Controls.Button __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnp(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnq(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal void fnr(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		}
	}
}
