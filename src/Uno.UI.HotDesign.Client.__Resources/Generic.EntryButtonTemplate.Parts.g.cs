#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveImageSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIsActiveSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignStatusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InitializingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotDesignButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotDesignButtonContentPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotDesignTeachingTipSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ReadySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SignedOutSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TrialExpiredSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TrialPeriodSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UnlicensedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			public __ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem()
			{
			}

			internal sealed partial class BuildScope
			{
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem local;
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem __that;
				public object __ResourceOwner_1;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 initializingSetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 initializingStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 readySetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 readyStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 trialPeriodSetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 trialPeriodStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 trialExpiredSetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 trialExpiredStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 unlicensedSetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 unlicensedStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 signedOutSetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 signedOutStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 disabledSetterHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 disabledStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 hotDesignIsActiveStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 hotDesignStatusGroupHandler;

				public BuildScope()
				{
				}

				//Source
				internal void BuildHotDesignActiveImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
				{
					local.__nameScope.RegisterName("HotDesignActiveImage", __p1);
					__that.HotDesignActiveImage = __p1;
					__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)(((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)(new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension
					{
						ResourcePath = @"Uno.UI.HotDesign.Client.Core.Assets.ExitHotDesignMode.png",
					}))).ProvideValue(Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), @"Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));

					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				//ContentPresenter/PART_LaunchHotDesignButtonContentPresenter
				internal void BuildLaunchButtonContentPresenter(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1)
				{
					__that._component_0 = __p1;
					local.__nameScope.RegisterName("PART_LaunchHotDesignButtonContentPresenter", __p1);
					__that.PART_LaunchHotDesignButtonContentPresenter = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, @"HotDesignIconInitializing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				//Button/PART_LaunchHotDesignButton
				internal void BuildLaunchButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_1 = __p1;
					local.__nameScope.RegisterName("PART_LaunchHotDesignButton", __p1);
					__that.PART_LaunchHotDesignButton = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, @"EntryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)(@"TooltipMessage"),
					});
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				//TeachingTip/PART_LaunchHotDesignTeachingTip
				internal void BuildLaunchTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
				{
					__that._component_2 = __p1;
					local.__nameScope.RegisterName("PART_LaunchHotDesignTeachingTip", __p1);
					__that.PART_LaunchHotDesignTeachingTip = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, @"MessageTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TitleProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)(@"StatusMessage.TipTitle"),
					});
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.SubtitleProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)(@"StatusMessage.TipDescription"),
					});
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)(@"StatusMessage.TipInstruction"),
					});
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonContentProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)(@"StatusMessage.ActionButtonContent"),
					});
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						ElementName = local._PART_LaunchHotDesignButtonSubject,
					});
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				//Grid/Root
				internal void BuildRoot(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					local.__nameScope.RegisterName("Root", __p1);
					__that.Root = __p1;
					var nameScopeOwner = __p1;
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(
					nameScopeOwner,
					new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup
						{
							Name = @"HotDesignStatus",
							States =
							{
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"Initializing",
								}, initializingStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildInitializingState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"Ready",
								}, readyStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildReadyState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"TrialPeriod",
								}, trialPeriodStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildTrialPeriodState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"TrialExpired",
								}, trialExpiredStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildTrialExpiredState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"Unlicensed",
								}, unlicensedStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyUnlicensedState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"SignedOut",
								}, signedOutStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplySignedOutState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"Disabled",
								}, disabledStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyDisabledState)),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
								{
									Name = @"HotDesignIsActive",
								}, hotDesignIsActiveStateHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyHotDesignIsActiveState)),
							},
						}, hotDesignStatusGroupHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyHotDesignStatusGroup)),
					});
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void BuildInitializingState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					local.__nameScope.RegisterName("Initializing", __p1);
					__that.Initializing = __p1;
					//Setter/PART_LaunchHotDesignButtonContentPresenter.ContentTemplate
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = "Initializing";
						__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(local._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)(@"ContentTemplate")),
						}, initializingSetterHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__that._component_3 = __p1;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, local.__nameScope);
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HotDesignIconInitializing", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					});
				}

				internal void BuildReadyState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					local.__nameScope.RegisterName("Ready", __p1);
					__that.Ready = __p1;
					//Setter/PART_LaunchHotDesignButtonContentPresenter.ContentTemplate
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = "Ready";
						__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(local._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)(@"ContentTemplate")),
						}, readySetterHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__that._component_4 = __p1;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, local.__nameScope);
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HotDesignIconPositive", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					});
				}

				internal void BuildTrialPeriodState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					local.__nameScope.RegisterName("TrialPeriod", __p1);
					__that.TrialPeriod = __p1;
					//Setter/PART_LaunchHotDesignButtonContentPresenter.ContentTemplate
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = "TrialPeriod";
						__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(local._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)(@"ContentTemplate")),
						}, trialPeriodSetterHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__that._component_5 = __p1;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, local.__nameScope);
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HotDesignIconTrialPeriod", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					});
				}

				internal void BuildTrialExpiredState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					local.__nameScope.RegisterName("TrialExpired", __p1);
					__that.TrialExpired = __p1;
					//Setter/PART_LaunchHotDesignButtonContentPresenter.ContentTemplate
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = "TrialExpired";
						__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(local._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)(@"ContentTemplate")),
						}, trialExpiredSetterHandler ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__that._component_6 = __p1;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, local.__nameScope);
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HotDesignIconUnlicensed", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					});
				}
			}
		}
	}
}
