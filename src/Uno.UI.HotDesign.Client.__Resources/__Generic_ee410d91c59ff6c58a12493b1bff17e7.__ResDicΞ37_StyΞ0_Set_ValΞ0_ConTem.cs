// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// The state-related Apply methods pair by type. The two triggers take `StateTrigger`, the
		/// two states take `VisualState`, and FormFactorsStates takes `VisualStateGroup`. All of
		/// them pass the object, with this template, to `__TemplateApply.Named`.
		/// </summary>
		internal void OnIsSmallDevicesBorderEnabledStateTriggerApply(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
		internal void OnIsSmallDevicesBorderEnabledStateApply(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
		internal void OnIsLargerDevicesBorderEnabledStateTriggerApply(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
		internal void OnIsLargerDevicesBorderEnabledStateApply(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
		internal void OnFormFactorsStatesApply(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// The numbered Apply methods cover `__Apply32` through `__Apply58` with no gaps, which
		/// makes twenty-seven methods. They are declared out of numeric order (54 to 58 first, and
		/// 35 after 38), but declaration order has no effect on how they are called.
		/// </summary>
		internal void __Apply54(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply55(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply56(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply57(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply58(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// Every numbered method has the same body and differs only in the element type it takes:
		/// Grid, Rectangle, Border or `ShadowControl`.
		/// </summary>
		internal void __Apply32(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply33(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply34(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply36(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// `__Apply37` and `__Apply47` are the two methods that take a `ShadowControl`.
		/// </summary>
		internal void __Apply37(global::Uno.UI.HotDesign.Controls.ShadowControl __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply38(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// `__Apply35`, `__Apply48` and `__Apply49` are the methods that take a Border.
		/// </summary>
		internal void __Apply35(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply39(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply40(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply41(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply42(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply43(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply44(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply45(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply46(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply47(global::Uno.UI.HotDesign.Controls.ShadowControl __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply48(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply49(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply50(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply51(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply52(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void __Apply53(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		partial class VisualStateHandlers
		{
			/// <summary>
			/// `template` and `__that` start as `null!`, so whoever creates `VisualStateHandlers`
			/// has to assign both before use. This class adds no other members.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem __that = null!;
		}
	}
}
