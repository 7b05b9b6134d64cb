// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Typed view of the element held by _PART_ExitHotDesignButtonSubject. The getter casts
		/// ElementInstance, so it is null until something fills the subject, and it throws
		/// InvalidCastException if the subject holds anything other than a Button. The setter
		/// writes straight through. __TemplateApply.Named fills the field named "_" + element name
		/// + "Subject", so an element named PART_ExitHotDesignButton lands here.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button? PART_ExitHotDesignButton { get => (global::Microsoft.UI.Xaml.Controls.Button?)_PART_ExitHotDesignButtonSubject.ElementInstance; set => _PART_ExitHotDesignButtonSubject.ElementInstance = value; }
		/// <summary>
		/// Component slot backed by the instance kept in _component_1_Holder, read as a
		/// DependencyObject. The cast throws in the same way if the holder keeps another type. The
		/// numbers only name the slots and set no order: _component_11 comes before _component_10,
		/// and _component_4 and _component_0 come near the end.
		/// </summary>
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_1 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }
		/// <summary>
		/// AgentButton is a CheckBox, not a Button. If the template changes the element's type,
		/// this cast must change with it, or reading the property throws once the subject holds the
		/// new element.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.CheckBox? AgentButton { get => (global::Microsoft.UI.Xaml.Controls.CheckBox?)_AgentButtonSubject.ElementInstance; set => _AgentButtonSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_2 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }
		private global::Microsoft.UI.Xaml.Controls.CheckBox? VisualButton { get => (global::Microsoft.UI.Xaml.Controls.CheckBox?)_VisualButtonSubject.ElementInstance; set => _VisualButtonSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_3 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_3_Holder.Instance; set => _component_3_Holder.Instance = value; }
		/// <summary>
		/// InteractiveModeButton follows the same rule as the other CheckBox properties: its getter
		/// works only while the subject holds a CheckBox or nothing.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.CheckBox? InteractiveModeButton { get => (global::Microsoft.UI.Xaml.Controls.CheckBox?)_InteractiveModeButtonSubject.ElementInstance; set => _InteractiveModeButtonSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_5 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_6 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
		/// <summary>
		/// Button properties such as this one only cast on read. They add no handlers, so whatever
		/// wires the button up has to read the property after the subject is filled, or it sees
		/// null.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button? PART_RevertButton { get => (global::Microsoft.UI.Xaml.Controls.Button?)_PART_RevertButtonSubject.ElementInstance; set => _PART_RevertButtonSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_7 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_8 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }
		private global::Microsoft.UI.Xaml.Controls.Button? PART_RestoreButton { get => (global::Microsoft.UI.Xaml.Controls.Button?)_PART_RestoreButtonSubject.ElementInstance; set => _PART_RestoreButtonSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_9 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_11 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_11_Holder.Instance; set => _component_11_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_10 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_10_Holder.Instance; set => _component_10_Holder.Instance = value; }
		/// <summary>
		/// ZoomFlyoutButton is typed Button like the other PART_ buttons, so a null here means the
		/// subject is still empty, not that the element has another type (that would throw).
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button? ZoomFlyoutButton { get => (global::Microsoft.UI.Xaml.Controls.Button?)_ZoomFlyoutButtonSubject.ElementInstance; set => _ZoomFlyoutButtonSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_12 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_12_Holder.Instance; set => _component_12_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_13 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_13_Holder.Instance; set => _component_13_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_4 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_0 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }
		/// <summary>
		/// Visual state groups and states use the same subject pattern. __TemplateApply.Named takes
		/// the name from VisualStateGroup.Name or VisualState.Name, so these properties are filled
		/// only when the group or state carries exactly this name.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualStateGroup? AgentButtonStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_AgentButtonStatesSubject.ElementInstance; set => _AgentButtonStatesSubject.ElementInstance = value; }
		internal global::Microsoft.UI.Xaml.DependencyObject? _component_14 { get => (global::Microsoft.UI.Xaml.DependencyObject?)_component_14_Holder.Instance; set => _component_14_Holder.Instance = value; }
		/// <summary>
		/// RootGrid is typed Grid here, so the setter accepts only a Grid or null. A read throws if
		/// the subject was filled with another element under this name.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? RootGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_RootGridSubject.ElementInstance; set => _RootGridSubject.ElementInstance = value; }
		/// <summary>
		/// LimitedToolbuttons and AllToolbuttonsVisible are read through their own subjects. A
		/// state that has no Name never reaches them, because __TemplateApply.Named skips elements
		/// with an empty name.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? LimitedToolbuttons { get => (global::Microsoft.UI.Xaml.VisualState?)_LimitedToolbuttonsSubject.ElementInstance; set => _LimitedToolbuttonsSubject.ElementInstance = value; }
		private global::Microsoft.UI.Xaml.VisualState? AllToolbuttonsVisible { get => (global::Microsoft.UI.Xaml.VisualState?)_AllToolbuttonsVisibleSubject.ElementInstance; set => _AllToolbuttonsVisibleSubject.ElementInstance = value; }
		/// <summary>
		/// ToolbuttonStates is the group that holds the two tool-button states above; each is
		/// looked up by its own name, not through the group.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualStateGroup? ToolbuttonStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_ToolbuttonStatesSubject.ElementInstance; set => _ToolbuttonStatesSubject.ElementInstance = value; }
		private global::Microsoft.UI.Xaml.VisualState? AgentButtonHidden { get => (global::Microsoft.UI.Xaml.VisualState?)_AgentButtonHiddenSubject.ElementInstance; set => _AgentButtonHiddenSubject.ElementInstance = value; }
		private global::Microsoft.UI.Xaml.VisualState? AgentButtonVisible { get => (global::Microsoft.UI.Xaml.VisualState?)_AgentButtonVisibleSubject.ElementInstance; set => _AgentButtonVisibleSubject.ElementInstance = value; }
		/// <summary>The template's tree (ControlTemplateRoot), its names in the template's name scope.</summary>
		public global::Microsoft.UI.Xaml.UIElement? Build(object? __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
		{
			// Builds the whole tree first. Names registered in __nameScope, as
			// __TemplateApply.Named does after finding that field by its exact name, become
			// reachable from the root only once the scope is set on it below.
			var root = ControlTemplateRoot(__ResourceOwner_1);
			// Attaches the template's scope to the root, so name lookups that start from the root
			// search this scope. Without this step, names registered in the scope stay unreachable
			// from the tree.
			global::Microsoft.UI.Xaml.NameScope.SetNameScope(root, __nameScope);
			// Records the root as the scope's owner, which completes the two-way link before the
			// root is returned.
			__nameScope.Owner = root;
			return root;
		}
	}
}
