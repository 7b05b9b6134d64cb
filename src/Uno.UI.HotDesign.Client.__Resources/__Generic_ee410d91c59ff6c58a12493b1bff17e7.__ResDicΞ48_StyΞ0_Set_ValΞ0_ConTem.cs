// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// Each Apply call creates a new `BuildScope`. Its `local` and `__that` both point to this
		/// template, and `__ResourceOwner_1` is copied from this template's field as it stands at
		/// the moment of the call, so a later change to that field does not reach scopes created
		/// earlier. The scope then builds the element through its matching `Build` method.
		/// </summary>
		internal void ApplyHotDesignActiveImage(global::Microsoft.UI.Xaml.Controls.Image __p1) { new BuildScope { local = this, __that = this, __ResourceOwner_1 = __ResourceOwner_1 }.BuildHotDesignActiveImage(__p1); }
		internal void ApplyLaunchButtonContentPresenter(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1) { new BuildScope { local = this, __that = this, __ResourceOwner_1 = __ResourceOwner_1 }.BuildLaunchButtonContentPresenter(__p1); }
		internal void ApplyLaunchButton(global::Microsoft.UI.Xaml.Controls.Button __p1) { new BuildScope { local = this, __that = this, __ResourceOwner_1 = __ResourceOwner_1 }.BuildLaunchButton(__p1); }
		internal void ApplyLaunchTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1) { new BuildScope { local = this, __that = this, __ResourceOwner_1 = __ResourceOwner_1 }.BuildLaunchTeachingTip(__p1); }
		internal void ApplyRoot(global::Microsoft.UI.Xaml.Controls.Grid __p1) { new BuildScope { local = this, __that = this, __ResourceOwner_1 = __ResourceOwner_1 }.BuildRoot(__p1); }
		partial class VisualStateHandlers
		{
			/// <summary>
			/// `template` and `__that` start as `null!` and must be assigned by the creator. The
			/// BuildScope methods below set both.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// The three setter handler fields start null and belong to one `VisualStateHandlers`
			/// instance.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? unlicensedSetterHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? signedOutSetterHandler;
			internal global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0? disabledSetterHandler;
		}
		partial class BuildScope
		{
			/// <summary>
			/// Each state or group apply creates a new `VisualStateHandlers`, with `template` set
			/// from the scope's `local` and `__that` passed through. The setter handler fields
			/// therefore live on a separate instance for each call and are not shared between two
			/// state applies.
			/// </summary>
			internal void ApplyUnlicensedState(global::Microsoft.UI.Xaml.VisualState __p1) => new VisualStateHandlers { template = local, __that = __that }.ApplyUnlicensedState(__p1);
			internal void ApplySignedOutState(global::Microsoft.UI.Xaml.VisualState __p1) => new VisualStateHandlers { template = local, __that = __that }.ApplySignedOutState(__p1);
			internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState __p1) => new VisualStateHandlers { template = local, __that = __that }.ApplyDisabledState(__p1);
			internal void ApplyHotDesignIsActiveState(global::Microsoft.UI.Xaml.VisualState __p1) => new VisualStateHandlers { template = local, __that = __that }.ApplyHotDesignIsActiveState(__p1);
			internal void ApplyHotDesignStatusGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1) => new VisualStateHandlers { template = local, __that = __that }.ApplyHotDesignStatusGroup(__p1);
		}
	}
}
