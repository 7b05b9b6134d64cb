// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
	{
		internal void ApplyMarginArea(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		private global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner BuildLineStyle(object? __owner) => __o => null;
		private global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner BuildRectangleStyle(object? __owner) => __o => null;
		private global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner BuildBorderStyle(object? __owner) => __o => null;
		internal void ApplyGridInternalAdornments(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyPaddingArea(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMainBorderRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMainBorder(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMarginContent(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyAdornedElementDescriptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyAdornedElementDescriptionBadge(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyAdornedElementDescription(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		partial class qa
		{
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem dph = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? dpo;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? dpq;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpl;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpm;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? dpn;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpp;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpr;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpu;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpw;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dpy;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? dqa;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? dqb;
			internal partial class pz
			{
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? doq;
				internal static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem.qa.pz dom = new();
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? dor;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? dos;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? dot;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? dou;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? dov;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? dow;
				internal void dpa(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void dpb(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void dpc(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void dpd(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void dpe(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void dpf(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void dpg(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
			}
		}
	}
}
