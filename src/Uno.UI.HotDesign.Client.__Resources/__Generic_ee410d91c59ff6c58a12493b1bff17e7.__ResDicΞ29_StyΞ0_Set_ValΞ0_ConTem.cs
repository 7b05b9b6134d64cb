// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem
	{
		partial class ComponentBuilder
		{
			/// <summary>
			/// Each of these three calls creates a fresh `BuildScope`, with `owner` taken from
			/// `template` and `__that` passed through. Nothing the scope holds carries over from
			/// one call to the next.
			/// </summary>
			internal void ApplyInPlaceEditor(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor __p1) { new BuildScope { owner = template, __that = __that }.ApplyInPlaceEditor(__p1); }
			internal void ApplyDesignerOverlay(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay __p1) { new BuildScope { owner = template, __that = __that }.ApplyDesignerOverlay(__p1); }
			internal void ApplyAdornersLayer(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer __p1) { new BuildScope { owner = template, __that = __that }.ApplyAdornersLayer(__p1); }
			/// <summary>
			/// Breadcrumb and RootGrid are typed only as `DependencyObject`. They go to
			/// `__TemplateApply.Named` with this builder.
			/// </summary>
			internal void ApplyBreadcrumb(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyRootGrid(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		}
		partial class StateTriggerBindings
		{
			/// <summary>
			/// These static handler fields start null and are shared across every template instance
			/// in the process. `NotEmptyTriggerHandler` and `AgentModeTriggerHandler` belong to the
			/// template's two state triggers.
			/// </summary>
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? NotEmptyTriggerHandler;
			/// <summary>
			/// `Instance` is the one shared object. It is created once when the type initializes,
			/// and none of the fields around it has an initializer.
			/// </summary>
			internal static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings Instance = new();
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? AgentModeTriggerHandler;
		}
	}
}
