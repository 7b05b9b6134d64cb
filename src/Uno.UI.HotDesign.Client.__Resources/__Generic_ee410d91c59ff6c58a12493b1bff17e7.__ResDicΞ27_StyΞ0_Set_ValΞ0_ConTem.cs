// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Each Apply method of this template passes the element, together with this template
		/// instance, to `__TemplateApply.Named`. None of these methods keeps any state of its own.
		/// </summary>
		internal void ApplyMarginArea(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// The delegate returned here ignores both `__owner` and its own argument and returns null
		/// for every call. For example, `BuildLineStyle(x)(y)` is null for any `x` and `y`, and the
		/// same holds for the rectangle and border styles below.
		/// </summary>
		private global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner BuildLineStyle(object? __owner) => __o => null;
		private global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner BuildRectangleStyle(object? __owner) => __o => null;
		private global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner BuildBorderStyle(object? __owner) => __o => null;
		/// <summary>
		/// These methods follow the same shape as `ApplyMarginArea`. Each takes the element type
		/// that matches its name: Grid, Rectangle, Border or TextBlock.
		/// </summary>
		internal void ApplyGridInternalAdornments(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyPaddingArea(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMainBorderRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMainBorder(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMarginContent(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyAdornedElementDescriptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyAdornedElementDescriptionBadge(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyAdornedElementDescription(global::Microsoft.UI.Xaml.Controls.Border __p1) { __TemplateApply.Named(this, __p1); }
		internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		partial class ComponentBuilder
		{
			/// <summary>
			/// `template` and `__that` both refer to a template instance. They start as `null!`, so
			/// the creator of a `ComponentBuilder` has to assign them before any member reads them.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// These handler fields belong to one `ComponentBuilder` instance and start null;
			/// nothing here assigns them. Each field's delegate type follows what it serves:
			/// setters use `XamlApplyHandler0`, states `XamlApplyHandler7`, and the two state
			/// groups `XamlApplyHandler8`.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? defaultSetterHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? hoverSetterHandler;
			/// <summary>
			/// The seven state handlers, from not-loaded to selection-item, pair one-to-one with
			/// the seven trigger handlers and trigger Apply methods in `StateTriggerHandlers`.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? notLoadedStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? loadedStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? loadedStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? defaultStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? hoverStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? templateElementStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? previewStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? targetStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? selectionItemStateHandler;
			/// <summary>
			/// The adornment group handler and the loaded-states group handler are the two fields
			/// of type `XamlApplyHandler8`.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? adornmentStatesGroupHandler;
			internal partial class StateTriggerHandlers
			{
				/// <summary>
				/// Unlike the instance fields above, these trigger handler fields are static. They
				/// are shared by every `StateTriggerHandlers` and every template in the process,
				/// and they start null.
				/// </summary>
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? loadedStateTriggerHandler;
				/// <summary>
				/// `Instance` is the single shared object that is created when the type
				/// initializes. It sits among fields that have no initializers, so its place in the
				/// textual order of static initializers does not matter.
				/// </summary>
				internal static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem.ComponentBuilder.StateTriggerHandlers Instance = new();
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? defaultStateTriggerHandler;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? hoverStateTriggerHandler;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? templateElementStateTriggerHandler;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? previewStateTriggerHandler;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? targetStateTriggerHandler;
				internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? selectionItemStateTriggerHandler;
				/// <summary>
				/// Each trigger Apply method takes a `StateTrigger` and passes it, with this
				/// `StateTriggerHandlers` object, to `__TemplateApply.Named`.
				/// </summary>
				internal void ApplyLoadedStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void ApplyDefaultStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void ApplyHoverStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void ApplyTemplateElementStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void ApplyPreviewStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void ApplyTargetStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
				internal void ApplySelectionItemStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
			}
		}
	}
}
