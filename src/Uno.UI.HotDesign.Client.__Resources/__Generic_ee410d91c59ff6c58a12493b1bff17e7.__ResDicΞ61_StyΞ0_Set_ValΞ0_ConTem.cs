// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
	{
		partial class OtherComponentBuilder
		{
			/// <summary>
			/// Both this field and __that are typed as the template class. When a handler of this
			/// builder is passed as the holder, __TemplateApply.FindTemplate can reach the template
			/// instance through either one, but only after it has been assigned; until then each
			/// holds null.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// Nullable handler caches for the two states and for their group; they start null.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? limitedMenusStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7? allMenusStateHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8? menuStatesGroupHandler;
		}
		internal partial class StateTriggerBindings
		{
			/// <summary>
			/// A single shared instance, created when the class is first initialized.
			/// </summary>
			internal static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings Instance = new();
			internal static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? allMenusStateTriggerHandler;
			/// <summary>
			/// Forwards the trigger to SharedBuilder.Instance.ApplyMenuStateTrigger, so this
			/// trigger gets the same handling as any other trigger that method is given.
			/// </summary>
			internal void ApplyAllMenusStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) { SharedBuilder.Instance.ApplyMenuStateTrigger(__p1); }
		}
	}
}
