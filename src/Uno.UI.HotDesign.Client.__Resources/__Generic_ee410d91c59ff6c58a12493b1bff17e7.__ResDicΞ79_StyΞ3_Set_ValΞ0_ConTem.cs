// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Always returns null, so materializing this template produces no visual tree; the fields
		/// below serve the generated pieces and __TemplateApply.
		/// </summary>
		public global::Microsoft.UI.Xaml.UIElement? Build(object? __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => null;
		/// <summary>
		/// __TemplateApply.FindTemplate recognizes a template instance by a field with exactly this
		/// name. Named registers each named element here, with one scope per template instance.
		/// </summary>
		internal global::Microsoft.UI.Xaml.NameScope __nameScope = new();
		/// <summary>
		/// Each property reads and writes the ElementInstance of its subject and casts it to the
		/// declared type; the cast throws if the subject holds an element of another type. Named
		/// looks up each subject by the string '_' + element name + 'Subject', case-sensitively, so
		/// the field name must match that pattern exactly.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar? PART_ScrollH { get => (global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar?)_PART_ScrollHSubject.ElementInstance; set => _PART_ScrollHSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ScrollHSubject = new();
		private global::Microsoft.UI.Xaml.Controls.ContentControl? PART_InnerContentControl { get => (global::Microsoft.UI.Xaml.Controls.ContentControl?)_PART_InnerContentControlSubject.ElementInstance; set => _PART_InnerContentControlSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InnerContentControlSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_RootGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_RootGridSubject.ElementInstance; set => _PART_RootGridSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RootGridSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? BottomRight { get => (global::Microsoft.UI.Xaml.VisualState?)_BottomRightSubject.ElementInstance; set => _BottomRightSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BottomRightSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? BottomRightWithMirrorSpacing { get => (global::Microsoft.UI.Xaml.VisualState?)_BottomRightWithMirrorSpacingSubject.ElementInstance; set => _BottomRightWithMirrorSpacingSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BottomRightWithMirrorSpacingSubject = new();
		/// <summary>
		/// These two subjects have no typed property. An element named Part_MirrorScrollV or
		/// Part_MirrorScrollH, with this exact casing, still fills them through Named.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _Part_MirrorScrollVSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _Part_MirrorScrollHSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? Overlay { get => (global::Microsoft.UI.Xaml.VisualState?)_OverlaySubject.ElementInstance; set => _OverlaySubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlaySubject = new();
		/// <summary>
		/// This subject is declared apart from its property further down; Named finds fields by
		/// name, so their order does not matter.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ViewportSubject = new();
		/// <summary>
		/// Named also reads the names of VisualState and VisualStateGroup objects, which is how
		/// Overlay, the two BottomRight states and this group fill their subjects.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualStateGroup? ScrollBarLayoutStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_ScrollBarLayoutStatesSubject.ElementInstance; set => _ScrollBarLayoutStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ScrollBarLayoutStatesSubject = new();
		private global::Uno.UI.HotDesign.Client.Controls.OverflowContainer? PART_WrapperContainer { get => (global::Uno.UI.HotDesign.Client.Controls.OverflowContainer?)_PART_WrapperContainerSubject.ElementInstance; set => _PART_WrapperContainerSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_WrapperContainerSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_Viewport { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_ViewportSubject.ElementInstance; set => _PART_ViewportSubject.ElementInstance = value; }
		private global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar? PART_ScrollV { get => (global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar?)_PART_ScrollVSubject.ElementInstance; set => _PART_ScrollVSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ScrollVSubject = new();
		partial class ComponentBuilder
		{
			/// <summary>
			/// Both fields are typed as this template class, which declares __nameScope. When this
			/// builder is the holder, FindTemplate returns whichever of them it finds first with a
			/// non-null value.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// Nullable caches for the handlers of the three visual states and of their group; all
			/// start null.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? bottomRightStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? bottomRightWithMirrorSpacingStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? overlayStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? scrollBarLayoutStatesGroupHandler;
		}
	}
}
