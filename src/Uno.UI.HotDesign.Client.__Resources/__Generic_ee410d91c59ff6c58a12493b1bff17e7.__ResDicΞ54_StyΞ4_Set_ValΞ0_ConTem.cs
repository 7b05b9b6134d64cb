// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Typed view over _PropertiesSubject. The getter casts whatever the subject's
		/// ElementInstance holds to PropertyGridView, and the setter writes straight back into it,
		/// so the subject is the only storage and the property keeps no value of its own. The cast
		/// is an explicit reference cast: an empty instance reads back as null, but an instance of
		/// any other type makes the getter throw InvalidCastException instead of returning null.
		/// </summary>
		private global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView? Properties { get => (global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView?)_PropertiesSubject.ElementInstance; set => _PropertiesSubject.ElementInstance = value; }
		/// <summary>
		/// The field is readonly and created with the template instance, so the subject object
		/// never changes for the life of that instance. Code that captured the subject keeps seeing
		/// later ElementInstance assignments made through the Properties setter. Because it is
		/// internal, the nested ComponentBuilder and StateTriggerBindings classes can reach it
		/// directly, as can other code in the assembly.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PropertiesSubject = new();
		/// <summary>
		/// Each template instance creates its own name scope up front. Unlike the subjects this
		/// field is not readonly, so it can be replaced. Any code still holding the earlier
		/// NameScope object would not see the replacement.
		/// </summary>
		internal global::Microsoft.UI.Xaml.NameScope __nameScope = new();
		/// <summary>
		/// Follows the same pattern as Properties, cast to Grid. It reads null while the subject
		/// holds nothing and throws if the subject holds something that is not a Grid.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_RightSideGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_RightSideGridSubject.ElementInstance; set => _PART_RightSideGridSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RightSideGridSubject = new();
		/// <summary>
		/// A TranslateTransform is a media object, not a panel, yet it is reached through the same
		/// kind of named subject. Code can therefore look up this transform exactly the way it
		/// looks up the notification panels beside it.
		/// </summary>
		private global::Microsoft.UI.Xaml.Media.TranslateTransform? NotificationBoxTranslateTransform { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform?)_NotificationBoxTranslateTransformSubject.ElementInstance; set => _NotificationBoxTranslateTransformSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationBoxTranslateTransformSubject = new();
		/// <summary>
		/// NotificationBox, NotificationView and NotificationViewPathIcon below each pair a typed
		/// property with a subject of their own. Writing through the property and assigning the
		/// subject's ElementInstance are the same operation, and setting one of the three never
		/// changes the others.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Border? NotificationBox { get => (global::Microsoft.UI.Xaml.Controls.Border?)_NotificationBoxSubject.ElementInstance; set => _NotificationBoxSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationBoxSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? NotificationView { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_NotificationViewSubject.ElementInstance; set => _NotificationViewSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewSubject = new();
		/// <summary>
		/// Typed as PathIcon. Its visual states are exposed separately, as
		/// NotificationViewPathIconSuccess, NotificationViewPathIconError and the
		/// NotificationViewPathIconStates group further down, each through its own subject.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.PathIcon? NotificationViewPathIcon { get => (global::Microsoft.UI.Xaml.Controls.PathIcon?)_NotificationViewPathIconSubject.ElementInstance; set => _NotificationViewPathIconSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewPathIconSubject = new();
		/// <summary>
		/// Passes this template instance and the VisualState to __TemplateApply.Named and does
		/// nothing else. Whatever is applied to the state is decided inside that call, based on the
		/// two arguments it receives.
		/// </summary>
		internal void ApplySuccessState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// The StateTrigger goes through the same forwarding call as the visual states beside it.
		/// Because the first argument is the outer template rather than a ComponentBuilder, the
		/// call is tied to this particular template instance.
		/// </summary>
		internal void ApplyErrorStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// Error and success states are forwarded independently. Calling this method neither calls
		/// nor requires ApplySuccessState, so the order in which the two are applied is left
		/// entirely to the caller.
		/// </summary>
		internal void ApplyErrorState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// Receives the VisualStateGroup as a whole, while ApplySuccessState and ApplyErrorState
		/// receive the individual states. None of the three forwards to another, so applying the
		/// group does not by itself apply its states.
		/// </summary>
		internal void ApplyNotificationViewPathIconStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// The InvokeCommandAction comes from the HotDesign interactions namespace. It is routed
		/// through the same single forwarding call as the states and triggers, so behaviours
		/// attached in the template share their dispatch path with them.
		/// </summary>
		internal void ApplyCopyMessageAction(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __p1) { __TemplateApply.Named(this, __p1); }
		/// <summary>
		/// Reads null whenever its subject is empty. The builder also holds a
		/// propertyGridViewContainerBuilder delegate and an ElementStub handler for this container,
		/// so this property only returns the Grid once something has stored it in the subject.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? PropertyGridViewContainer { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PropertyGridViewContainerSubject.ElementInstance; set => _PropertyGridViewContainerSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PropertyGridViewContainerSubject = new();
		/// <summary>
		/// Has no typed accessor in this class. Code that needs the chat view container must read
		/// or assign _ChatViewContainerSubject.ElementInstance directly and do its own cast.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatViewContainerSubject = new();
		/// <summary>
		/// Always returns this. Code written against __that therefore behaves the same in the outer
		/// template, where it is this property, and in ComponentBuilder, where __that is a plain
		/// field that must be assigned before it points anywhere.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that => this;
		/// <summary>
		/// This subject and the ones after it, up to _ExternalWindowIntroPromptOverlaySubject,
		/// exist only as subjects, except those whose typed properties are declared further down.
		/// Each subject is an independent object, so assigning one never touches another.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableToolboxAndElementsGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisablePropertiesGridSubject = new();
		/// <summary>
		/// The typed PART_AppEditorsGrid property is declared further down and reads through this
		/// subject. Declaration order inside a class has no effect here, because the property
		/// refers to the field by name.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AppEditorsGridSubject = new();
		/// <summary>
		/// Backs the PART_AdornersLayer property declared later, which casts to AdornersLayer.
		/// Storing any other type here makes that getter throw.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AdornersLayerSubject = new();
		/// <summary>
		/// Backs PART_ContentOverlay, declared later and typed as DesignerOverlay. Its value is
		/// separate from _OverlayGridSubject and from the other overlay subjects listed here.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ContentOverlaySubject = new();
		/// <summary>
		/// Backs the ShellControlsHost property declared later. ComponentBuilder additionally keeps
		/// shellControlsHostHandler for the same element name.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ShellControlsHostSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeOverlaySubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FullWindowBackgroundSubject = new();
		/// <summary>
		/// Backs NotificationGeneratingContainerOverlay, typed as Grid. The Border called
		/// NotificationGeneratingOverlay has a separate subject, so the container and the overlay
		/// inside it can hold different objects.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationGeneratingContainerOverlaySubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentDisableDesignerBorderSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FullScreenOverlaysGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ExternalWindowIntroPromptOverlaySubject = new();
		/// <summary>
		/// The isWeak: true argument asks each holder to keep its component weakly, so a holder on
		/// its own does not keep the component alive. There are 125 holders, numbered 0 through 124
		/// with each number used once, split into two runs in this class and declared out of
		/// numeric order. The order has no effect, because each initializer builds a separate
		/// holder and none reads another.
		/// </summary>
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_114_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_115_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_116_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_117_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_118_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_119_Holder = new(isWeak: true);
		/// <summary>
		/// _component_0_Holder sits between 119 and 12. Because the numbers are not in sequence,
		/// finding a holder by index means searching for its name rather than counting down the
		/// list.
		/// </summary>
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_120_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_121_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_122_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_123_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_124_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_32_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_33_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_34_Holder = new(isWeak: true);
		/// <summary>
		/// The hundreds are scattered through this run, for example 100 follows 34 and 101 follows
		/// 43. Adding a holder requires checking that its number is not already declared, since two
		/// fields with the same name would not compile.
		/// </summary>
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_100_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_35_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_36_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_37_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_38_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_39_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_40_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_41_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_42_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_43_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_101_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_44_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_45_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_46_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_47_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_48_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_49_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_50_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_51_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_52_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_102_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_53_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_54_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_55_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_56_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_57_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_58_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_59_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_60_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_61_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_103_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_62_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_63_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_64_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_65_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_66_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_67_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_68_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_69_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_70_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_104_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_71_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_72_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_73_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_74_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_75_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_76_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_77_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_78_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_79_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_105_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_80_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_81_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_106_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_107_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_108_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_109_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_110_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_111_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_112_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_113_Holder = new(isWeak: true);
		/// <summary>
		/// Declared ahead of its typed property PART_RightSideColumnDefinition, which appears
		/// further down. The property refers to this field by name, so moving either declaration
		/// changes nothing.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RightSideColumnDefinitionSubject = new();
		/// <summary>
		/// Unlike its neighbours, this names VisualState without a global:: prefix, so it depends
		/// on the using directives in scope for this class to resolve. The getter still throws
		/// InvalidCastException if the subject holds something other than a VisualState.
		/// </summary>
		private VisualState? RightSideHiddenState { get => (VisualState?)_RightSideHiddenStateSubject.ElementInstance; set => _RightSideHiddenStateSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideHiddenStateSubject = new();
		/// <summary>
		/// The typed RightSideGridTranslateTransform property over this subject is declared later.
		/// ComponentBuilder keeps rightSideGridTranslateTransformHandler as a plain Action taking
		/// the same TranslateTransform type.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideGridTranslateTransformSubject = new();
		/// <summary>
		/// Backs RightSideGridSplitter, which is typed as the HotDesign CommunityToolkit
		/// GridSplitter, not as a Grid.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideGridSplitterSubject = new();
		/// <summary>
		/// RightSideVisibleState and RightSideHiddenState are stored in separate subjects from
		/// their group RightSideStates. Assigning the group does not fill in its states, and
		/// assigning a state does not set the group.
		/// </summary>
		private VisualState? RightSideVisibleState { get => (VisualState?)_RightSideVisibleStateSubject.ElementInstance; set => _RightSideVisibleStateSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideVisibleStateSubject = new();
		/// <summary>
		/// Group-level accessor, also written without global::. ComponentBuilder pairs it with
		/// ApplyRightSideStatesGroup and rightSideStatesGroupHandler, while the states in the group
		/// have handlers of their own.
		/// </summary>
		private VisualStateGroup? RightSideStates { get => (VisualStateGroup?)_RightSideStatesSubject.ElementInstance; set => _RightSideStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideStatesSubject = new();
		/// <summary>
		/// RightSideToolsNone, RightSideToolsAgentVisible and RightSideToolsPropertiesVisible are
		/// each a VisualState with their own subject. For each of these names, ComponentBuilder has
		/// an Apply method and a state handler, and StateTriggerBindings has a static behaviour
		/// handler.
		/// </summary>
		private VisualState? RightSideToolsNone { get => (VisualState?)_RightSideToolsNoneSubject.ElementInstance; set => _RightSideToolsNoneSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolsNoneSubject = new();
		private VisualState? RightSideToolsAgentVisible { get => (VisualState?)_RightSideToolsAgentVisibleSubject.ElementInstance; set => _RightSideToolsAgentVisibleSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolsAgentVisibleSubject = new();
		private VisualState? RightSideToolsPropertiesVisible { get => (VisualState?)_RightSideToolsPropertiesVisibleSubject.ElementInstance; set => _RightSideToolsPropertiesVisibleSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolsPropertiesVisibleSubject = new();
		/// <summary>
		/// Group accessor for the three right-side tool states. It reads null independently of
		/// them, because it has a subject of its own.
		/// </summary>
		private VisualStateGroup? RightSideToolStates { get => (VisualStateGroup?)_RightSideToolStatesSubject.ElementInstance; set => _RightSideToolStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideToolStatesSubject = new();
		/// <summary>
		/// Backs the OverlayGrid property declared later.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlayGridSubject = new();
		/// <summary>
		/// Backs TemplateEditorModeBackground, declared later and typed as Border. The similarly
		/// named _DefaultEditorModeBackgroundSubject has no typed accessor in this class.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplateEditorModeBackgroundSubject = new();
		/// <summary>
		/// The breadcrumb has only this subject here. ComponentBuilder handles it through
		/// breadcrumbHandler, and StateTriggerBindings keeps a separate
		/// dataTemplateBreadcrumbHandler.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BreadcrumbSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DataContextNavigationSubject = new();
		/// <summary>
		/// Backs PART_LeftSideColumnDefinition, declared later and typed as ColumnDefinition.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LeftSideColumnDefinitionSubject = new();
		/// <summary>
		/// Backs LeftSideGridTranslateTransform, declared later. Its ComponentBuilder handler has
		/// the same XamlApplyHandler14 type as the handlers for the app and design tools
		/// transforms.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideGridTranslateTransformSubject = new();
		/// <summary>
		/// Backs PART_LeftSideGrid, declared later. ComponentBuilder keeps a separate
		/// leftSideGridHandler for the left side grid.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LeftSideGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideGridSplitterSubject = new();
		/// <summary>
		/// The left-side counterpart of RightSideHiddenState, here written with the fully qualified
		/// VisualState type. Its group accessor is LeftSideStates, declared further down.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? LeftSideHiddenState { get => (global::Microsoft.UI.Xaml.VisualState?)_LeftSideHiddenStateSubject.ElementInstance; set => _LeftSideHiddenStateSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideHiddenStateSubject = new();
		/// <summary>
		/// The subjects from here to _InterstitialOverlayHostSubject have no typed properties in
		/// this class. They are reached only through their ElementInstance.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroVisibleStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignRootGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignStatesSubject = new();
		/// <summary>
		/// Not the same subject as _PART_InPlaceEditorSubject further down. The PART_InPlaceEditor
		/// property reads only that other subject, so assigning this one leaves the property
		/// unchanged.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InPlaceEditorSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialMessageSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialMessageStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlaySubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlayHiddenSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialOverlayHostSubject = new();
		/// <summary>
		/// Second run of component holders. It adds 82 through 99 and 9, which together with the
		/// first run covers every index from 0 to 124, each created weak like the others.
		/// </summary>
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_82_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_83_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_84_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_85_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_86_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_87_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_88_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_89_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_90_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_91_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_92_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_93_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_94_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_95_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_96_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_97_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_98_Holder = new(isWeak: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_99_Holder = new(isWeak: true);
		/// <summary>
		/// The subjects from here to _HotDesignIntroStatesSubject are listed in name order and none
		/// has a typed property in this class. State and group subjects here, such as
		/// _AgentChatStatesSubject, are separate objects from the handler fields ComponentBuilder
		/// keeps under similar names.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdornersLayerActiveSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdornersLayerStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentBackgroundAnimatedVisualPlayerSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentChatActiveStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentChatDisabledSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentChatStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentDisabledSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentGeneratingSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentGenerationInProgressSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentGenerationStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeActiveStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeBackgroundSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNoPreviewSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNotGeneratingSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNotificationVisibleStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentNotificationVisibleStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentOverlayActiveStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentOverlayStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentPreviewSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentPreviewHostSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentPreviewStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppModeStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppModeTabBarGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppToolboxStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppToolsGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppToolsGridTranslateTransformSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ApplicationTabTextBlockSubject = new();
		/// <summary>
		/// The name is spelled Breadbrumb, and it matches ApplyBreadbrumbStatesGroup and
		/// breadbrumbStatesGroupHandler in ComponentBuilder. It must be kept in step with those
		/// names, not with the Breadcrumb spelling used elsewhere.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BreadbrumbStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DataContextNavigationGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultEditorSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultEditorModeBackgroundSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultInterstitialMessageStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignAreaSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignModeActiveSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignModeDisabledSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignModeStatesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignTabTextBlockSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignToolboxStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignToolsGridSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DesignToolsGridTranslateTransformSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceBorderSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableToolboxAndElementsGridByAgentSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditApplicationStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditDesignStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditorModesSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ExtendedTitleBarSpacerSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GeneratingAnimatedVisualPlayerSubject = new();
		/// <summary>
		/// _HierarchySubject, _HierarchyContainerSubject and _HierarchyRowSubject are three
		/// separate subjects. ComponentBuilder reaches the hierarchy view through hierarchyHandler,
		/// its container through hierarchyContainerHandler and its stub path, and the row through
		/// hierarchyRowHandler.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchySubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchyContainerSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchyRowSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveNoZoomSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignInactiveSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroHiddenStateSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroHostSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroOverlaySubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroShowInAppHostSubject = new();
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIntroStatesSubject = new();
		/// <summary>
		/// Grid accessor that reads null until its subject is assigned. It is the only navbar
		/// element with a typed property here.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? NavbarHotDesignIsActiveGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_NavbarHotDesignIsActiveGridSubject.ElementInstance; set => _NavbarHotDesignIsActiveGridSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NavbarHotDesignIsActiveGridSubject = new();
		/// <summary>
		/// Reads through the subject declared earlier. The cast is to ColumnDefinition, so storing
		/// a Grid or any other element in that subject makes this getter throw.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ColumnDefinition? PART_LeftSideColumnDefinition { get => (global::Microsoft.UI.Xaml.Controls.ColumnDefinition?)_PART_LeftSideColumnDefinitionSubject.ElementInstance; set => _PART_LeftSideColumnDefinitionSubject.ElementInstance = value; }
		/// <summary>
		/// Typed as ColumnDefinition, like the side column definitions around it. A value of any
		/// other type in its subject makes the getter throw InvalidCastException.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ColumnDefinition? LeftSideGripper { get => (global::Microsoft.UI.Xaml.Controls.ColumnDefinition?)_LeftSideGripperSubject.ElementInstance; set => _LeftSideGripperSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideGripperSubject = new();
		/// <summary>
		/// The right-hand counterpart of LeftSideGripper, with its own subject of the same
		/// ColumnDefinition type. The two never share a value.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ColumnDefinition? RightSideGripper { get => (global::Microsoft.UI.Xaml.Controls.ColumnDefinition?)_RightSideGripperSubject.ElementInstance; set => _RightSideGripperSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightSideGripperSubject = new();
		/// <summary>
		/// Reads through the subject declared earlier, next to the right-side state members. It is
		/// independent of PART_RightSideGrid, which is the Grid rather than its column definition.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ColumnDefinition? PART_RightSideColumnDefinition { get => (global::Microsoft.UI.Xaml.Controls.ColumnDefinition?)_PART_RightSideColumnDefinitionSubject.ElementInstance; set => _PART_RightSideColumnDefinitionSubject.ElementInstance = value; }
		/// <summary>
		/// StoryModeBackground is typed as Grid, while TemplateEditorModeBackground below is typed
		/// as Border. Storing the wrong kind of element in either subject makes the corresponding
		/// getter throw.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? StoryModeBackground { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_StoryModeBackgroundSubject.ElementInstance; set => _StoryModeBackgroundSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoryModeBackgroundSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Border? TemplateEditorModeBackground { get => (global::Microsoft.UI.Xaml.Controls.Border?)_TemplateEditorModeBackgroundSubject.ElementInstance; set => _TemplateEditorModeBackgroundSubject.ElementInstance = value; }
		/// <summary>
		/// PART_ActualContent is a Grid with a subject of its own. It is not linked to
		/// PART_PreviewContent, which is a Border.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_ActualContent { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_ActualContentSubject.ElementInstance; set => _PART_ActualContentSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ActualContentSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_AppEditorsGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_AppEditorsGridSubject.ElementInstance; set => _PART_AppEditorsGridSubject.ElementInstance = value; }
		/// <summary>
		/// StoryEditor control from the HotDesign client controls. ComponentBuilder ties a story
		/// editor state to ApplyStoryEditorState and storyEditorStateHandler, which take a
		/// VisualState, not this control.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Controls.StoryEditor? PART_StoryEditor { get => (global::Uno.UI.HotDesign.Client.Controls.StoryEditor?)_PART_StoryEditorSubject.ElementInstance; set => _PART_StoryEditorSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_StoryEditorSubject = new();
		/// <summary>
		/// PART_DesignEditorsGrid and PART_AppEditorsGrid are both Grids backed by separate
		/// subjects, so each can be set or cleared on its own.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_DesignEditorsGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_DesignEditorsGridSubject.ElementInstance; set => _PART_DesignEditorsGridSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_DesignEditorsGridSubject = new();
		/// <summary>
		/// Typed as DesignerOverlay over the subject declared earlier. It is separate from
		/// OverlayGrid and from the notification overlays.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay? PART_ContentOverlay { get => (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay?)_PART_ContentOverlaySubject.ElementInstance; set => _PART_ContentOverlaySubject.ElementInstance = value; }
		/// <summary>
		/// Reads only _PART_InPlaceEditorSubject. The earlier _InPlaceEditorSubject is a different
		/// object, so code must assign this subject for the property to return the InPlaceEditor.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor? PART_InPlaceEditor { get => (global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor?)_PART_InPlaceEditorSubject.ElementInstance; set => _PART_InPlaceEditorSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InPlaceEditorSubject = new();
		/// <summary>
		/// Backs PART_ApplicationArea, declared a few members further down.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ApplicationAreaSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? OverlayGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_OverlayGridSubject.ElementInstance; set => _OverlayGridSubject.ElementInstance = value; }
		/// <summary>
		/// Border accessor. PART_PreviewInsertGrid, just below, is a Grid with its own subject, so
		/// the two are tracked separately even though their names are alike.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Border? PART_PreviewContent { get => (global::Microsoft.UI.Xaml.Controls.Border?)_PART_PreviewContentSubject.ElementInstance; set => _PART_PreviewContentSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewContentSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_PreviewInsertGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_PreviewInsertGridSubject.ElementInstance; set => _PART_PreviewInsertGridSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewInsertGridSubject = new();
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_ApplicationArea { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_ApplicationAreaSubject.ElementInstance; set => _PART_ApplicationAreaSubject.ElementInstance = value; }
		/// <summary>
		/// Typed as ZoomContentControl from Uno.Toolkit.UI. The cast throws if the subject holds
		/// any other control.
		/// </summary>
		private global::Uno.Toolkit.UI.ZoomContentControl? PART_ZoomContainer { get => (global::Uno.Toolkit.UI.ZoomContentControl?)_PART_ZoomContainerSubject.ElementInstance; set => _PART_ZoomContainerSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ZoomContainerSubject = new();
		/// <summary>
		/// TopToolbar accessor that reads null while its subject is empty.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Controls.TopToolbar? PART_TopToolbar { get => (global::Uno.UI.HotDesign.Client.Controls.TopToolbar?)_PART_TopToolbarSubject.ElementInstance; set => _PART_TopToolbarSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_TopToolbarSubject = new();
		/// <summary>
		/// The success and error icon states are also forwarded on their own by ApplySuccessState
		/// and ApplyErrorState. ComponentBuilder keeps notificationViewPathIconSuccessSetterHandler
		/// and notificationViewPathIconErrorSetterHandler, which receive a Setter, not these
		/// states.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? NotificationViewPathIconSuccess { get => (global::Microsoft.UI.Xaml.VisualState?)_NotificationViewPathIconSuccessSubject.ElementInstance; set => _NotificationViewPathIconSuccessSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewPathIconSuccessSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? NotificationViewPathIconError { get => (global::Microsoft.UI.Xaml.VisualState?)_NotificationViewPathIconErrorSubject.ElementInstance; set => _NotificationViewPathIconErrorSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewPathIconErrorSubject = new();
		/// <summary>
		/// Group accessor for the two path icon states. ApplyNotificationViewPathIconStates
		/// receives the group object directly, without reading this property.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualStateGroup? NotificationViewPathIconStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_NotificationViewPathIconStatesSubject.ElementInstance; set => _NotificationViewPathIconStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationViewPathIconStatesSubject = new();
		/// <summary>
		/// ProgressRing accessor. Its subject is separate from the interstitial overlay and message
		/// subjects declared earlier.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ProgressRing? InterstitialProgressRing { get => (global::Microsoft.UI.Xaml.Controls.ProgressRing?)_InterstitialProgressRingSubject.ElementInstance; set => _InterstitialProgressRingSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InterstitialProgressRingSubject = new();
		/// <summary>
		/// Typed as StoriesView. ComponentBuilder holds storiesHandler as an Action over the same
		/// type.
		/// </summary>
		private global::Uno.UI.HotDesign.Stories.StoriesView? Stories { get => (global::Uno.UI.HotDesign.Stories.StoriesView?)_StoriesSubject.ElementInstance; set => _StoriesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoriesSubject = new();
		/// <summary>
		/// ComponentBuilder handles this container in three ways: storiesContainerHandler for the
		/// Grid, storiesContainerBuilder as an object factory, and storiesContainerStubHandler for
		/// the ElementStub. This property reads null until something assigns the subject.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? StoriesContainer { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_StoriesContainerSubject.ElementInstance; set => _StoriesContainerSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoriesContainerSubject = new();
		/// <summary>
		/// Reads through the subject declared earlier. The side's column, transform and splitter
		/// each have their own subjects, so assigning the grid does not fill them in.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? PART_LeftSideGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_PART_LeftSideGridSubject.ElementInstance; set => _PART_LeftSideGridSubject.ElementInstance = value; }
		/// <summary>
		/// LeftSideGridSplitter, RightSideGridSplitter and LeftMiddleGridSplitter are all of the
		/// HotDesign CommunityToolkit GridSplitter type, each with its own subject.
		/// </summary>
		private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter? LeftSideGridSplitter { get => (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter?)_LeftSideGridSplitterSubject.ElementInstance; set => _LeftSideGridSplitterSubject.ElementInstance = value; }
		private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter? RightSideGridSplitter { get => (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter?)_RightSideGridSplitterSubject.ElementInstance; set => _RightSideGridSplitterSubject.ElementInstance = value; }
		/// <summary>
		/// Reads the subject declared earlier, the same one whose ComponentBuilder handler is a
		/// plain Action over TranslateTransform.
		/// </summary>
		private global::Microsoft.UI.Xaml.Media.TranslateTransform? RightSideGridTranslateTransform { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform?)_RightSideGridTranslateTransformSubject.ElementInstance; set => _RightSideGridTranslateTransformSubject.ElementInstance = value; }
		/// <summary>
		/// The only splitter with a builder forwarder that does not go through
		/// __TemplateApply.Named. OnLeftMiddleGridSplitterApply calls ApplyLeftMiddleGridSplitter
		/// instead.
		/// </summary>
		private global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter? LeftMiddleGridSplitter { get => (global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter?)_LeftMiddleGridSplitterSubject.ElementInstance; set => _LeftMiddleGridSplitterSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftMiddleGridSplitterSubject = new();
		/// <summary>
		/// Typed as ToolboxView. ComponentBuilder keeps toolboxHandler as an Action over the same
		/// type.
		/// </summary>
		private global::Uno.UI.HotDesign.Toolbox.ToolboxView? Toolbox { get => (global::Uno.UI.HotDesign.Toolbox.ToolboxView?)_ToolboxSubject.ElementInstance; set => _ToolboxSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolboxSubject = new();
		/// <summary>
		/// Like the stories and hierarchy containers, this container has a Grid handler, a builder
		/// delegate and a stub handler in ComponentBuilder. BuildMissingToolboxContainer returns
		/// null.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? ToolboxContainer { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_ToolboxContainerSubject.ElementInstance; set => _ToolboxContainerSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolboxContainerSubject = new();
		/// <summary>
		/// NotEmptyBreadcrumbState has a state handler and Apply method in ComponentBuilder and a
		/// static trigger handler in StateTriggerBindings. Its group is the Breadbrumb one.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? NotEmptyBreadcrumbState { get => (global::Microsoft.UI.Xaml.VisualState?)_NotEmptyBreadcrumbStateSubject.ElementInstance; set => _NotEmptyBreadcrumbStateSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotEmptyBreadcrumbStateSubject = new();
		/// <summary>
		/// ShowDataContextNavigationState and its group below have separate subjects.
		/// ComponentBuilder pairs each with its own handler field and forwarder.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? ShowDataContextNavigationState { get => (global::Microsoft.UI.Xaml.VisualState?)_ShowDataContextNavigationStateSubject.ElementInstance; set => _ShowDataContextNavigationStateSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ShowDataContextNavigationStateSubject = new();
		private global::Microsoft.UI.Xaml.VisualStateGroup? ShowDataContextNavigationStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_ShowDataContextNavigationStatesSubject.ElementInstance; set => _ShowDataContextNavigationStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ShowDataContextNavigationStatesSubject = new();
		/// <summary>
		/// Grid accessor for the shell controls host. ComponentBuilder's shellControlsHostHandler
		/// shares the XamlApplyHandler6 type with the breadcrumb and several Grid handlers.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? ShellControlsHost { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_ShellControlsHostSubject.ElementInstance; set => _ShellControlsHostSubject.ElementInstance = value; }
		/// <summary>
		/// Typed as AdornersLayer. Its visual states go through ApplyAdornersLayerStatesGroup and
		/// ApplyAdornersLayerActiveState in ComponentBuilder, not through this property.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer? PART_AdornersLayer { get => (global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer?)_PART_AdornersLayerSubject.ElementInstance; set => _PART_AdornersLayerSubject.ElementInstance = value; }
		/// <summary>
		/// StoryIntro accessor. Its visible and collapsed states are handled by the StoryIntro
		/// group members in ComponentBuilder.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Controls.StoryIntro? StoryIntro { get => (global::Uno.UI.HotDesign.Client.Controls.StoryIntro?)_StoryIntroSubject.ElementInstance; set => _StoryIntroSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoryIntroSubject = new();
		/// <summary>
		/// Reads through the subject declared earlier. The cast is to TranslateTransform, so a Grid
		/// stored there by mistake makes the getter throw.
		/// </summary>
		private global::Microsoft.UI.Xaml.Media.TranslateTransform? LeftSideGridTranslateTransform { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform?)_LeftSideGridTranslateTransformSubject.ElementInstance; set => _LeftSideGridTranslateTransformSubject.ElementInstance = value; }
		/// <summary>
		/// Typed as RowDefinition. ComponentBuilder's toolboxRowHandler and hierarchyRowHandler
		/// share the XamlApplyHandler30 type, while the hierarchy row has only a subject here.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.RowDefinition? ToolboxRow { get => (global::Microsoft.UI.Xaml.Controls.RowDefinition?)_ToolboxRowSubject.ElementInstance; set => _ToolboxRowSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolboxRowSubject = new();
		/// <summary>
		/// StoryInteractionOverlay control accessor, with a subject separate from StoryIntro and
		/// the other story members.
		/// </summary>
		private global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay? StoryInteractionOverlay { get => (global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay?)_StoryInteractionOverlaySubject.ElementInstance; set => _StoryInteractionOverlaySubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoryInteractionOverlaySubject = new();
		/// <summary>
		/// Border accessor. The Grid that contains it, NotificationGeneratingContainerOverlay, is a
		/// separate property over a separate subject.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Border? NotificationGeneratingOverlay { get => (global::Microsoft.UI.Xaml.Controls.Border?)_NotificationGeneratingOverlaySubject.ElementInstance; set => _NotificationGeneratingOverlaySubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotificationGeneratingOverlaySubject = new();
		/// <summary>
		/// Reads through the subject declared earlier, cast to Grid.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid? NotificationGeneratingContainerOverlay { get => (global::Microsoft.UI.Xaml.Controls.Grid?)_NotificationGeneratingContainerOverlaySubject.ElementInstance; set => _NotificationGeneratingContainerOverlaySubject.ElementInstance = value; }
		/// <summary>
		/// LeftSideToolsNone, ToolboxVisible, TreeVisible and ToolboxAndTreeVisible are four
		/// VisualStates with separate subjects. ComponentBuilder keeps one state handler for each,
		/// plus a transition handler for each visible state that moves back to None.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? LeftSideToolsNone { get => (global::Microsoft.UI.Xaml.VisualState?)_LeftSideToolsNoneSubject.ElementInstance; set => _LeftSideToolsNoneSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsNoneSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? LeftSideToolsToolboxVisible { get => (global::Microsoft.UI.Xaml.VisualState?)_LeftSideToolsToolboxVisibleSubject.ElementInstance; set => _LeftSideToolsToolboxVisibleSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsToolboxVisibleSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? LeftSideToolsTreeVisible { get => (global::Microsoft.UI.Xaml.VisualState?)_LeftSideToolsTreeVisibleSubject.ElementInstance; set => _LeftSideToolsTreeVisibleSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsTreeVisibleSubject = new();
		private global::Microsoft.UI.Xaml.VisualState? LeftSideToolsToolboxAndTreeVisible { get => (global::Microsoft.UI.Xaml.VisualState?)_LeftSideToolsToolboxAndTreeVisibleSubject.ElementInstance; set => _LeftSideToolsToolboxAndTreeVisibleSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolsToolboxAndTreeVisibleSubject = new();
		/// <summary>
		/// Group accessor for the four left-side tool states. ComponentBuilder's
		/// leftSideToolStatesGroupHandler is the group-level handler slot.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualStateGroup? LeftSideToolStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_LeftSideToolStatesSubject.ElementInstance; set => _LeftSideToolStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideToolStatesSubject = new();
		/// <summary>
		/// Pairs with LeftSideHiddenState inside the LeftSideStates group. Each state reads its own
		/// subject, so one may be set while the other is still null.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualState? LeftSideVisibleState { get => (global::Microsoft.UI.Xaml.VisualState?)_LeftSideVisibleStateSubject.ElementInstance; set => _LeftSideVisibleStateSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideVisibleStateSubject = new();
		/// <summary>
		/// Group accessor for the left side's visible and hidden states. It is independent of
		/// LeftSideToolStates, which groups the tool states.
		/// </summary>
		private global::Microsoft.UI.Xaml.VisualStateGroup? LeftSideStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup?)_LeftSideStatesSubject.ElementInstance; set => _LeftSideStatesSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftSideStatesSubject = new();
		partial class ComponentBuilder
		{
			/// <summary>
			/// ComponentBuilder's handler fields are nullable delegate slots that stay null until
			/// assigned. Every transition slot uses XamlApplyHandler65, every state slot
			/// XamlApplyHandler7 and every group slot XamlApplyHandler8. Invoking a slot that is
			/// still null throws NullReferenceException, so calls need a null check or ?.Invoke.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? rightSideToolsAgentVisibleToNoneTransitionHandler;
			/// <summary>
			/// Builder-side forwarders pass the ComponentBuilder, not the outer template, as the
			/// first argument to __TemplateApply.Named. The receiver therefore sees the builder,
			/// with its template, __that and __owner fields, rather than the template instance
			/// itself.
			/// </summary>
			internal void ApplyRightSideToolsAgentVisibleToNoneTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyRightSideToolsNoneState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Only a slot. Assigning it does not call ApplyRightSideToolsNoneState, and calling
			/// that method does not read this field.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? rightSideToolsNoneStateHandler;
			internal void ApplyRightSideToolsAgentVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? rightSideToolsAgentVisibleStateHandler;
			internal void ApplyRightSideToolsPropertiesVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? rightSideToolsPropertiesVisibleStateHandler;
			/// <summary>
			/// Group-level slot for the left side's visible and hidden states, separate from the
			/// tool-state group slot below.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? leftSideStatesGroupHandler;
			/// <summary>
			/// The left side has two transitions, visible to hidden and into visible. Each has a
			/// forwarder and its own XamlApplyHandler65 slot.
			/// </summary>
			internal void ApplyLeftSideVisibleToHiddenTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? leftSideVisibleToHiddenTransitionHandler;
			internal void ApplyToLeftSideVisibleTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? toLeftSideVisibleTransitionHandler;
			internal void ApplyLeftSideHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? leftSideHiddenStateHandler;
			/// <summary>
			/// State slot for the visible left side. It is assigned and invoked independently of
			/// leftSideHiddenStateHandler.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? leftSideVisibleStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? leftSideToolStatesGroupHandler;
			/// <summary>
			/// The three ToNone transitions start from ToolboxAndTree, Toolbox and Tree, one for
			/// each non-None tool state. None of them has a forwarding method in this class.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? leftSideToolsToolboxAndTreeVisibleToNoneTransitionHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? leftSideToolsToolboxVisibleToNoneTransitionHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? leftSideToolsTreeVisibleToNoneTransitionHandler;
			/// <summary>
			/// Four state slots, matching the four LeftSideTools visual states exposed on the outer
			/// template.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? leftSideToolsNoneStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? leftSideToolsToolboxVisibleStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? leftSideToolsTreeVisibleStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? leftSideToolsToolboxAndTreeVisibleStateHandler;
			/// <summary>
			/// The interstitial overlay group has a forwarder and a group slot here. Its hidden and
			/// visible states each have a forwarder, a state slot and a static trigger handler in
			/// StateTriggerBindings.
			/// </summary>
			internal void ApplyInterstitialOverlayStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? interstitialOverlayStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? interstitialOverlayHiddenStateHandler;
			internal void ApplyInterstitialOverlayHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? interstitialOverlayVisibleStateHandler;
			internal void ApplyInterstitialOverlayVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// HotDesignIntro group members follow the same pattern. Only the visible state also
			/// has a static trigger handler.
			/// </summary>
			internal void ApplyHotDesignIntroStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? hotDesignIntroStatesGroupHandler;
			internal void ApplyHotDesignIntroHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? hotDesignIntroHiddenStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? hotDesignIntroVisibleStateHandler;
			internal void ApplyHotDesignIntroVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Notification group. Hidden and visible states each have a state slot here and a
			/// static trigger handler in StateTriggerBindings.
			/// </summary>
			internal void ApplyNotificationStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? notificationStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? notificationHiddenStateHandler;
			internal void ApplyNotificationHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? notificationVisibleStateHandler;
			internal void ApplyNotificationVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The interstitial message group holds Default, Undo and Redo states. The undo and
			/// redo states also have static trigger handlers.
			/// </summary>
			internal void ApplyInterstitialMessageStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? interstitialMessageStatesGroupHandler;
			internal void ApplyDefaultInterstitialMessageState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? defaultInterstitialMessageStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? undoInterstitialMessageStateHandler;
			internal void ApplyUndoInterstitialMessageState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? redoInterstitialMessageStateHandler;
			internal void ApplyRedoInterstitialMessageState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The stories feature group has one enabled state in this class, with a state slot, a
			/// forwarder and a static trigger handler.
			/// </summary>
			internal void ApplyStoriesFeatureStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? storiesFeatureStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? storiesEnabledStateHandler;
			internal void ApplyStoriesEnabledState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The app mode group holds EditApplication and EditDesign states. Each has a state
			/// slot here and a static trigger handler.
			/// </summary>
			internal void ApplyAppModeStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? appModeStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? editApplicationStateHandler;
			internal void ApplyEditApplicationState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? editDesignStateHandler;
			internal void ApplyEditDesignState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The visible-toolboxes group holds AppToolbox and DesignToolbox states, each with a
			/// state slot, a forwarder and a trigger handler.
			/// </summary>
			internal void ApplyVisibleToolboxesStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? visibleToolboxesStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? appToolboxStateHandler;
			internal void ApplyAppToolboxState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? designToolboxStateHandler;
			internal void ApplyDesignToolboxState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The StoryIntro group holds Visible and Collapsed states, both with static trigger
			/// handlers in StateTriggerBindings.
			/// </summary>
			internal void ApplyStoryIntroStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? storyIntroStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? storyIntroVisibleStateHandler;
			internal void ApplyStoryIntroVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? storyIntroCollapsedStateHandler;
			internal void ApplyStoryIntroCollapsedState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The left-side width group holds Wide, Narrow and Narrowest states. Only Narrow and
			/// Narrowest have static trigger handlers.
			/// </summary>
			internal void ApplyLeftSideWidthStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? leftSideWidthStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? wideStateHandler;
			internal void ApplyWideState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? narrowStateHandler;
			internal void ApplyNarrowState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? narrowestStateHandler;
			internal void ApplyNarrowestState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Typed as the outer template but initialised with null!, which only silences nullable
			/// warnings. Until it is assigned the field is really null, and member access through
			/// it throws NullReferenceException.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem template = null!;
			/// <summary>
			/// A field, unlike the outer __that property, which always returns this. It holds
			/// whatever was last assigned, so template, __that and __owner refer to the same
			/// instance only if they are set together.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// The AdornersLayer group has one active state here, with a state slot, a forwarder
			/// and a static trigger handler.
			/// </summary>
			internal void ApplyAdornersLayerStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? adornersLayerStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? adornersLayerActiveStateHandler;
			internal void ApplyAdornersLayerActiveState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The HotDesign group has Inactive, Active and ActiveNoZoom state slots. Forwarders
			/// exist here for Inactive and ActiveNoZoom, and all three have static trigger
			/// handlers.
			/// </summary>
			internal void ApplyHotDesignStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? hotDesignStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? hotDesignInactiveStateHandler;
			internal void ApplyHotDesignInactiveState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? hotDesignActiveStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? hotDesignActiveNoZoomStateHandler;
			internal void ApplyHotDesignActiveNoZoomState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The design mode group holds Active and Disabled states, each with a slot, a
			/// forwarder and a trigger handler.
			/// </summary>
			internal void ApplyDesignModeStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? designModeStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? designModeActiveStateHandler;
			internal void ApplyDesignModeActiveState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? designModeDisabledStateHandler;
			internal void ApplyDesignModeDisabledState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The agent overlay group has one active state here.
			/// </summary>
			internal void ApplyAgentOverlayStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? agentOverlayStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentOverlayActiveStateHandler;
			internal void ApplyAgentOverlayActiveState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The agent group holds ModeActive and Disabled states. Only ModeActive has a static
			/// trigger handler.
			/// </summary>
			internal void ApplyAgentStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? agentStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentModeActiveStateHandler;
			internal void ApplyAgentModeActiveState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyAgentDisabledState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentDisabledStateHandler;
			/// <summary>
			/// The agent chat group holds Active and Disabled states, both with static trigger
			/// handlers.
			/// </summary>
			internal void ApplyAgentChatStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? agentChatStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentChatActiveStateHandler;
			internal void ApplyAgentChatActiveState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentChatDisabledStateHandler;
			internal void ApplyAgentChatDisabledState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The agent notification group has one visible state, paired with
			/// agentNotificationVisibleStateTriggerHandler.
			/// </summary>
			internal void ApplyAgentNotificationVisibleStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? agentNotificationVisibleStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentNotificationVisibleStateHandler;
			internal void ApplyAgentNotificationVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The agent preview group holds Preview and NoPreview states. Only Preview has a
			/// static trigger handler.
			/// </summary>
			internal void ApplyAgentPreviewStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? agentPreviewStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentPreviewStateHandler;
			internal void ApplyAgentPreviewState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyAgentNoPreviewState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentNoPreviewStateHandler;
			/// <summary>
			/// The agent generation group holds Generating and NotGenerating states. Only
			/// Generating has a static trigger handler.
			/// </summary>
			internal void ApplyAgentGenerationStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? agentGenerationStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentGeneratingStateHandler;
			internal void ApplyAgentGeneratingState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyAgentNotGeneratingState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? agentNotGeneratingStateHandler;
			/// <summary>
			/// The editor modes group holds five states: NoEditor, DefaultEditor, StoryEditor,
			/// TemplateEditor and InPlaceEditor. Each has a state slot and a forwarder here and a
			/// static trigger handler in StateTriggerBindings.
			/// </summary>
			internal void ApplyEditorModesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? editorModesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? noEditorStateHandler;
			internal void ApplyNoEditorState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? defaultEditorStateHandler;
			internal void ApplyDefaultEditorState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? storyEditorStateHandler;
			internal void ApplyStoryEditorState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? templateEditorStateHandler;
			internal void ApplyTemplateEditorState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? inPlaceEditorStateHandler;
			internal void ApplyInPlaceEditorState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Keeps the Breadbrumb spelling of the matching subject on the outer template. Its one
			/// state here is NotEmptyBreadcrumbState.
			/// </summary>
			internal void ApplyBreadbrumbStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? breadbrumbStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? notEmptyBreadcrumbStateHandler;
			internal void ApplyNotEmptyBreadcrumbState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The data context navigation group has one state here, with a slot, a forwarder and a
			/// static trigger handler.
			/// </summary>
			internal void ApplyShowDataContextNavigationStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? showDataContextNavigationStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? showDataContextNavigationStateHandler;
			internal void ApplyShowDataContextNavigationState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Right-side group members mirror the left side: a group slot, two transitions and two
			/// states, each with a forwarder.
			/// </summary>
			internal void ApplyRightSideStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? rightSideStatesGroupHandler;
			internal void ApplyRightSideVisibleToHiddenTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? rightSideVisibleToHiddenTransitionHandler;
			internal void ApplyToRightSideVisibleTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? toRightSideVisibleTransitionHandler;
			internal void ApplyRightSideHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? rightSideHiddenStateHandler;
			internal void ApplyRightSideVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? rightSideVisibleStateHandler;
			/// <summary>
			/// The right-side tool group. Its three states have slots here and behaviour handlers
			/// in StateTriggerBindings, and the PropertiesVisible and AgentVisible states also have
			/// ToNone transition slots.
			/// </summary>
			internal void ApplyRightSideToolStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? rightSideToolStatesGroupHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler65? rightSideToolsPropertiesVisibleToNoneTransitionHandler;
			internal void ApplyRightSideToolsPropertiesVisibleToNoneTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Plain System.Action slots rather than XamlApplyHandler types. They take the Setter
			/// itself, not the VisualState that owns it, and stay null until assigned.
			/// </summary>
			internal global::System.Action<global::Microsoft.UI.Xaml.Setter>? notificationViewPathIconSuccessSetterHandler;
			internal global::System.Action<global::Microsoft.UI.Xaml.Setter>? notificationViewPathIconErrorSetterHandler;
			/// <summary>
			/// storiesHandler and the slots after it take the concrete control or Grid type. A
			/// caller must supply exactly that type, and a null slot has nothing to run.
			/// </summary>
			internal global::System.Action<global::Uno.UI.HotDesign.Stories.StoriesView>? storiesHandler;
			internal global::System.Action<global::Microsoft.UI.Xaml.Controls.Grid>? storiesContainerHandler;
			/// <summary>
			/// There is no typed Hierarchy property on the outer template. This slot and
			/// _HierarchySubject are the only places the HierarchyView type appears.
			/// </summary>
			internal global::System.Action<global::Uno.UI.HotDesign.Hierarchy.HierarchyView>? hierarchyHandler;
			internal global::System.Action<global::Microsoft.UI.Xaml.Controls.Grid>? hierarchyContainerHandler;
			internal global::System.Action<global::Microsoft.UI.Xaml.Media.TranslateTransform>? rightSideGridTranslateTransformHandler;
			/// <summary>
			/// Returns object, so whatever it builds must be cast before use as a Grid. No
			/// BuildMissing method sits beside it, unlike the chat, hierarchy, toolbox and stories
			/// containers.
			/// </summary>
			internal global::System.Func<object>? propertyGridViewContainerBuilder;
			/// <summary>
			/// Stub slot typed as Action over ElementStub, while the hierarchy, toolbox and stories
			/// stubs use XamlApplyHandler43. The two kinds of slot are not interchangeable.
			/// </summary>
			internal global::System.Action<global::Microsoft.UI.Xaml.ElementStub>? propertyGridViewContainerStubHandler;
			internal void ApplyPropertyGridViewContainerStub(global::Microsoft.UI.Xaml.ElementStub __p1) { __TemplateApply.Named(this, __p1); }
			internal global::System.Func<object>? chatViewContainerBuilder;
			/// <summary>
			/// Returns null on every call, whatever state the builder holds. Code that uses it in
			/// place of chatViewContainerBuilder gets no element back.
			/// </summary>
			internal object? BuildMissingChatViewContainer() => null;
			internal global::System.Action<global::Microsoft.UI.Xaml.ElementStub>? chatViewContainerStubHandler;
			internal void ApplyChatViewContainerStub(global::Microsoft.UI.Xaml.ElementStub __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Action over Grid for the right side grid, with ApplyRightSideGrid forwarding the
			/// same Grid type to __TemplateApply.Named.
			/// </summary>
			internal global::System.Action<global::Microsoft.UI.Xaml.Controls.Grid>? rightSideGridHandler;
			internal void ApplyRightSideGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Action over PropertyGridView, the same type as the outer Properties property. The
			/// slot and the forwarder below are independent of each other.
			/// </summary>
			internal global::System.Action<global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView>? propertiesHandler;
			internal void ApplyProperties(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The disable-properties grid has only a subject on the outer template. This slot and
			/// ApplyDisablePropertiesGrid are its builder-side entry points.
			/// </summary>
			internal global::System.Action<global::Microsoft.UI.Xaml.Controls.Grid>? disablePropertiesGridHandler;
			internal void ApplyDisablePropertiesGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal global::System.Action<global::Microsoft.UI.Xaml.Controls.Grid>? propertyGridViewContainerHandler;
			internal void ApplyPropertyGridViewContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// toolboxHandler takes the ToolboxView itself, while toolboxContainerHandler takes the
			/// Grid around it.
			/// </summary>
			internal global::System.Action<global::Uno.UI.HotDesign.Toolbox.ToolboxView>? toolboxHandler;
			internal global::System.Action<global::Microsoft.UI.Xaml.Controls.Grid>? toolboxContainerHandler;
			/// <summary>
			/// XamlApplyHandler6 is shared by the breadcrumb, shell host and left-side tool grid
			/// slots. The right-side grids use Action over Grid instead, so moving a handler
			/// between the two groups changes its delegate type.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? breadcrumbHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? shellControlsHostHandler;
			/// <summary>
			/// Both translate transform slots here use XamlApplyHandler14, as does
			/// designToolsGridTranslateTransformHandler. The right side grid's transform slot is an
			/// Action over TranslateTransform.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14? leftSideGridTranslateTransformHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14? appToolsGridTranslateTransformHandler;
			/// <summary>
			/// hierarchyRowHandler and toolboxRowHandler share XamlApplyHandler30. ToolboxRow is
			/// typed as RowDefinition on the outer template.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler30? hierarchyRowHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler30? toolboxRowHandler;
			/// <summary>
			/// Object factory for the hierarchy container. BuildMissingHierarchyContainer below is
			/// the null-returning alternative with a matching signature.
			/// </summary>
			internal global::System.Func<object>? hierarchyContainerBuilder;
			/// <summary>
			/// Returns null on every call. Its Func-compatible shape lets it stand where a builder
			/// is expected, but it never produces a container.
			/// </summary>
			internal object? BuildMissingHierarchyContainer() => null;
			/// <summary>
			/// Stub slot shared in type with the toolbox and stories stub slots.
			/// OnHierarchyContainerStubApply passes the ElementStub straight to
			/// __TemplateApply.Named without reading this field.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43? hierarchyContainerStubHandler;
			internal void OnHierarchyContainerStubApply(global::Microsoft.UI.Xaml.ElementStub __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// XamlApplyHandler56 is used only for this splitter slot in the class.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler56? leftMiddleGridSplitterHandler;
			/// <summary>
			/// Forwards to ApplyLeftMiddleGridSplitter instead of __TemplateApply.Named, so its
			/// effect comes entirely from that method.
			/// </summary>
			internal void OnLeftMiddleGridSplitterApply(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter __p1) { ApplyLeftMiddleGridSplitter(__p1); }
			internal global::System.Func<object>? toolboxContainerBuilder;
			/// <summary>
			/// Returns null on every call, like the other BuildMissing methods.
			/// </summary>
			internal object? BuildMissingToolboxContainer() => null;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43? toolboxContainerStubHandler;
			/// <summary>
			/// Passes the toolbox container's ElementStub on with the builder as first argument.
			/// toolboxContainerStubHandler is not consulted.
			/// </summary>
			internal void OnToolboxContainerStubApply(global::Microsoft.UI.Xaml.ElementStub __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? appToolsGridHandler;
			/// <summary>
			/// App tools grid forwarder, paired with appToolsGridHandler and the AppToolsGrid
			/// transform slot.
			/// </summary>
			internal void OnAppToolsGridApply(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14? designToolsGridTranslateTransformHandler;
			/// <summary>
			/// Forwards the design tools transform, the only TranslateTransform forwarder in
			/// ComponentBuilder.
			/// </summary>
			internal void OnDesignToolsGridTranslateTransformApply(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) { __TemplateApply.Named(this, __p1); }
			internal global::System.Func<object>? storiesContainerBuilder;
			/// <summary>
			/// Returns null on every call.
			/// </summary>
			internal object? BuildMissingStoriesContainer() => null;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43? storiesContainerStubHandler;
			/// <summary>
			/// Stub forwarder for the stories container, paired with storiesContainerStubHandler.
			/// </summary>
			internal void OnStoriesContainerStubApply(global::Microsoft.UI.Xaml.ElementStub __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? designToolsGridHandler;
			/// <summary>
			/// Design tools grid forwarder, matching OnAppToolsGridApply for the app tools grid.
			/// </summary>
			internal void OnDesignToolsGridApply(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? toolsContainerHandler;
			/// <summary>
			/// The tools container forwarder is named Apply rather than On, but it forwards to
			/// __TemplateApply.Named the same way.
			/// </summary>
			internal void ApplyToolsContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? disableToolboxAndElementsGridHandler;
			/// <summary>
			/// Calls ApplyDisableToolboxAndElementsGrid instead of __TemplateApply.Named, so the
			/// grid's handling depends on that method.
			/// </summary>
			internal void OnDisableToolboxAndElementsGridApply(global::Microsoft.UI.Xaml.Controls.Grid __p1) { ApplyDisableToolboxAndElementsGrid(__p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? disableToolboxAndElementsGridByAgentHandler;
			/// <summary>
			/// The agent variant forwards to ApplyDisableToolboxAndElementsGridByAgent, a separate
			/// method from the one the non-agent grid uses.
			/// </summary>
			internal void OnDisableToolboxAndElementsGridByAgentApply(global::Microsoft.UI.Xaml.Controls.Grid __p1) { ApplyDisableToolboxAndElementsGridByAgent(__p1); }
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6? leftSideGridHandler;
			/// <summary>
			/// Left side grid forwarder, paired with leftSideGridHandler of type XamlApplyHandler6.
			/// </summary>
			internal void OnLeftSideGridApply(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Third field typed as the outer template. It starts as null! and reads null until
			/// assigned, independently of template and __that.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __owner = null!;
		}
		partial class StateTriggerBindings
		{
			/// <summary>
			/// The single shared instance, created once when the type is initialised. The handler
			/// fields below are static, so they belong to the type rather than to Instance, and
			/// assigning one changes it for every template using this type in the process.
			/// </summary>
			internal static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.StateTriggerBindings Instance = new();
			/// <summary>
			/// Every state trigger slot here is a static XamlApplyHandler33 that starts null. There
			/// is one per state name, but not every state in ComponentBuilder has a trigger slot.
			/// </summary>
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? interstitialOverlayHiddenStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? interstitialOverlayVisibleStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? hotDesignIntroVisibleStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? notificationHiddenStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? notificationVisibleStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? undoInterstitialMessageStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? redoInterstitialMessageStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? storiesEnabledStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? editApplicationStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? editDesignStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? appToolboxStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? designToolboxStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? storyIntroVisibleStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? storyIntroCollapsedStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? narrowStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? narrowestStateTriggerHandler;
			/// <summary>
			/// Behaviour slots use XamlApplyHandler64 and pair with the ChangeStateBehavior
			/// forwarders below. There are eleven slots and nine forwarders, because the left-side
			/// tree and tool-and-tree names have slots only.
			/// </summary>
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? leftSideHiddenStateBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? leftSideVisibleStateBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? rightSideHiddenStateBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? rightSideVisibleStateBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? rightSideToolsNoneBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? rightSideToolsAgentVisibleBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? rightSideToolsPropertiesVisibleBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? leftSideToolsNoneBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? leftSideToolsToolboxVisibleBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? leftSideToolsTreeVisibleBehaviorHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler64? leftSideToolsToolboxAndTreeVisibleBehaviorHandler;
			/// <summary>
			/// Triggers for the adorner, HotDesign, design mode and agent states follow. Being
			/// static, each is shared across all templates in the same way as the slots above.
			/// </summary>
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? adornersLayerActiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? hotDesignInactiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? hotDesignActiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? hotDesignActiveNoZoomStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? designModeActiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? designModeDisabledStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentOverlayActiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentModeActiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentChatActiveStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentChatDisabledStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentNotificationVisibleStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentPreviewStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? agentGeneratingStateTriggerHandler;
			/// <summary>
			/// Five trigger slots, one for each editor mode state that ComponentBuilder lists.
			/// </summary>
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? noEditorStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? defaultEditorStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? storyEditorStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? templateEditorStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? inPlaceEditorStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? notEmptyBreadcrumbStateTriggerHandler;
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? showDataContextNavigationStateTriggerHandler;
			/// <summary>
			/// XamlApplyHandler37 is used only for this breadcrumb data template slot, which is not
			/// tied to any state trigger or behaviour.
			/// </summary>
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler37? dataTemplateBreadcrumbHandler;
			/// <summary>
			/// An instance method that passes this to __TemplateApply.Named. Called through
			/// Instance, that is the shared singleton, so every template's behaviour reaches the
			/// same receiver object.
			/// </summary>
			internal void ApplyLeftSideHiddenStateBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyLeftSideVisibleStateBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyRightSideHiddenStateBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyRightSideVisibleStateBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// The right-side tool behaviours come in three forwarders, None, AgentVisible and
			/// PropertiesVisible, matching the three right-side tool states.
			/// </summary>
			internal void ApplyRightSideToolsNoneBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyRightSideToolsAgentVisibleBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyRightSideToolsPropertiesVisibleBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyLeftSideToolsNoneBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyLeftSideToolsToolboxVisibleBehavior(global::Uno.UI.HotDesign.Client.ChangeStateBehavior __p1) { __TemplateApply.Named(this, __p1); }
			/// <summary>
			/// Takes a DependencyObject, the broadest parameter type among the forwarders here. Any
			/// DependencyObject is accepted at compile time, and what happens with it is decided
			/// inside __TemplateApply.Named.
			/// </summary>
			internal void ApplyDataTemplateBreadcrumb(global::Microsoft.UI.Xaml.DependencyObject __p1) { __TemplateApply.Named(this, __p1); }
		}
	}
}
