namespace Uno.UI.HotDesign.Client.__Resources;

partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
	{
		internal sealed partial class ComponentBuilder
		{
			internal void BuildNotificationViewPathIconSuccess(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				template.__nameScope.RegisterName("NotificationViewPathIconSuccess", __p1);
				__that.NotificationViewPathIconSuccess = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "NotificationViewPathIconSuccess";
					var c = __p1.Setters;
					var e = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._NotificationViewPathIconSubject, "Foreground") }, "HD_FixPositiveBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
					c.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(e, notificationViewPathIconSuccessSetterHandler ??= d =>
					{
						__that._component_45 = d;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_45, template.__nameScope);
						d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FixPositiveBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
				});
			}

			internal void BuildCriticalMessageStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__that._component_46 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_46, template.__nameScope);
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.IsNotificationViewCriticalMessage", ElementName = template._NotificationViewSubject });
			}

			internal void BuildNotificationViewPathIconError(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				template.__nameScope.RegisterName("NotificationViewPathIconError", __p1);
				__that.NotificationViewPathIconError = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "NotificationViewPathIconError";
					var c = __p1.Setters;
					var e = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._NotificationViewPathIconSubject, "Foreground") }, "SystemFillColorCritical", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
					c.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(e, notificationViewPathIconErrorSetterHandler ??= d =>
					{
						__that._component_47 = d;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_47, template.__nameScope);
						d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SystemFillColorCritical", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					}));
				});
			}

			internal void BuildNotificationViewPathIconStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				template.__nameScope.RegisterName("NotificationViewPathIconStates", __p1);
				__that.NotificationViewPathIconStates = __p1;
			}

			internal void BuildOpenChatViewCommandAction(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __p1)
			{
				__that._component_48 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_48, template.__nameScope);
				__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.OpenChatViewCommand", ElementName = template._NotificationViewSubject });
			}

			internal void BuildNotificationViewTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
			{
				__that._component_49 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding { ElementName = template._NotificationViewSubject });
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.IsOpenProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsOpenNotificationViewTeachingTip" });
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TeachingTipAgentButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_FlyoutBaseBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection attachedBehaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors = attachedBehaviors;
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior closingTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior { EventName = "Closing" };
				closingTrigger.Actions.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), (c) =>
				{
					c.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "NotificationViewTeachingTipClosedCommand" });
				}));
				behaviors.Add(closingTrigger);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildSmokeBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_50 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildInterstitialProgressRing(global::Microsoft.UI.Xaml.Controls.ProgressRing __p1)
			{
				__that._component_51 = __p1;
				template.__nameScope.RegisterName("InterstitialProgressRing", __p1);
				__that.InterstitialProgressRing = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "InterstitialOverlayProgressRingAvailable" });
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "AccentFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildInterstitialMessage(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_52 = __p1;
				template.__nameScope.RegisterName("InterstitialMessage", __p1);
				__that.InterstitialMessage = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildMultilineLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_53 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildInterstitialCardGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__that._component_54 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "SurfaceStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildInterstitialOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				template.__nameScope.RegisterName("InterstitialOverlay", __p1);
				__that.InterstitialOverlay = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildInterstitialOverlayHost(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				template.__nameScope.RegisterName("InterstitialOverlayHost", __p1);
				__that.InterstitialOverlayHost = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildHotDesignIntroOverlay(global::Uno.UI.HotDesign.Client.Controls.HotDesignIntro __p1)
			{
				template.__nameScope.RegisterName("HotDesignIntroOverlay", __p1);
				__that.HotDesignIntroOverlay = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HotDesignIntroViewModel" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildHotDesignIntroShowInAppHost(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				template.__nameScope.RegisterName("HotDesignIntroShowInAppHost", __p1);
				__that.HotDesignIntroShowInAppHost = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildSemiBoldBodyText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_55 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildSecondaryMultilineLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_56 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildPromptCardGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__that._component_57 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "SurfaceStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildSmokeGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__that._component_58 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildExternalWindowIntroPromptOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				template.__nameScope.RegisterName("ExternalWindowIntroPromptOverlay", __p1);
				__that.ExternalWindowIntroPromptOverlay = __p1;
				global::Uno.Toolkit.UI.SafeArea.SetInsets(__p1, global::Uno.Toolkit.UI.SafeArea.InsetMask.All);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildHotDesignIntroHost(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				template.__nameScope.RegisterName("HotDesignIntroHost", __p1);
				__that.HotDesignIntroHost = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			internal void BuildFullScreenOverlaysGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				template.__nameScope.RegisterName("FullScreenOverlaysGrid", __p1);
				__that.FullScreenOverlaysGrid = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}
		}
	}
}
