// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// `__that` always evaluates to this instance, so generated pieces that write `__that.X`
		/// reach this template's own members.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem __that => this;
		/// <summary>
		/// The seven Setup methods take a `DependencyObject` and pass it, with this template, to
		/// `__TemplateApply.Named`. Their numeric suffixes (340 to 375, not contiguous) are part of
		/// the names only.
		/// </summary>
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con350(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con351(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con340(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con343(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con346(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con375(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con349(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		internal partial class ComponentBuilder
		{
			/// <summary>
			/// `template` and `__that` start as `null!`. `ApplyGripperHandle` and
			/// `ApplyBackgroundGrid` dereference `template`, so it must be assigned before they are
			/// called.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// The gripper handle goes to the template's `__rd_Apply__E1`, while the background
			/// grid goes to `__rd_Apply__E0`. The main grid, typed as `DependencyObject`, goes to
			/// `__TemplateApply.Named` with this builder instead.
			/// </summary>
			internal void ApplyGripperHandle(global::Microsoft.UI.Xaml.Controls.Border __p1) { template.__rd_Apply__E1(__p1); }
			internal void ApplyMainGrid(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyBackgroundGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { template.__rd_Apply__E0(__p1); }
		}
	}
}
