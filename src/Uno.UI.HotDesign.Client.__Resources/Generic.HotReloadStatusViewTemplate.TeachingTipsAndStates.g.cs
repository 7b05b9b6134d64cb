namespace Uno.UI.HotDesign.Client.__Resources
{
    #pragma warning disable 114
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
		public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
		{
			// Source:Line="11" ColumnNumber="4"
			internal void ApplyNoEventsPlaceholder(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				_component_4 = __p1;
				__nameScope.RegisterName("NoEventsPlaceholder", __p1);
				NoEventsPlaceholder = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
			}

			// Source:Line="28" ColumnNumber="4"
			internal void ApplyFlyoutRoot(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__nameScope.RegisterName("FlyoutRoot", __p1);
				FlyoutRoot = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
			}

			// Source:Line="29" ColumnNumber="8"
			internal void ApplyHotReloadFlyout(global::Microsoft.UI.Xaml.Controls.Flyout __p1)
			{
				_component_5 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_5, __nameScope);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HotReloadFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			// Source:Line="62" ColumnNumber="4"
			internal void ApplyLaunchHotReloadTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
			{
				_component_6 = __p1;
				__nameScope.RegisterName("PART_LaunchHotReloadTeachingTip", __p1);
				PART_LaunchHotReloadTeachingTip = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MessageTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty,
					new global::Microsoft.UI.Xaml.Data.Binding{ElementName = _HotReloadIconSubject}
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
			}

			// Source:Line="74" ColumnNumber="4"
			internal void ApplyMessageHotReloadTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
			{
				_component_7 = __p1;
				__nameScope.RegisterName("PART_MessageHotReloadTeachingTip", __p1);
				PART_MessageHotReloadTeachingTip = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MessageAndLinkTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TeachingTip.TitleProperty,
					new global::Microsoft.UI.Xaml.Data.Binding{Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.TipTitle")}
				);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TeachingTip.SubtitleProperty,
					new global::Microsoft.UI.Xaml.Data.Binding{Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.TipDescription")}
				);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding{Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.TipInstruction")}
				);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonContentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding{Path = new global::Microsoft.UI.Xaml.PropertyPath("StatusMessage.ActionButtonContent")}
				);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty,
					new global::Microsoft.UI.Xaml.Data.Binding{ElementName = _HotReloadIconSubject}
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
			}

			// Source:Line="85" ColumnNumber="4"
			internal void ApplyRoot(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__nameScope.RegisterName("Root", __p1);
				Root = __p1;
				var __visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[2];

				var __resource_Status_VisualStateGroup = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "Status" };
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Unknown" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyUnknownState)));
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Initializing" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyInitializingState)));
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Unlicenced" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyUnlicencedState)));
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Ready" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyReadyState)));
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Warning" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyWarningState)));
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Error" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyErrorState)));
				__resource_Status_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Down" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyDownState)));
				__visualStateGroups[0] = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					__resource_Status_VisualStateGroup,
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyStatusGroup));

				var __resource_Result_VisualStateGroup = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "Result" };
				__resource_Result_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "None" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyNoneState)));
				__resource_Result_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Success" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplySuccessState)));
				__resource_Result_VisualStateGroup.States.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.VisualState { Name = "Failed" },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyFailedState)));
				__visualStateGroups[1] = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					__resource_Result_VisualStateGroup,
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyResultGroup));

				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, __visualStateGroups);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
			}

			// Source:Line="88" ColumnNumber="12"
			internal void ApplyUnknownState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Unknown", __p1);
				Unknown = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Unknown";
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Setter {
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						} /* Setter */,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p2 =>
						{
							_component_8 = __p2;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_8, __nameScope);
							__p2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconProgress", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
				});
			}

			// Source:Line="100" ColumnNumber="12"
			internal void ApplyInitializingState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Initializing", __p1);
				Initializing = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Initializing";
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Setter {
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						} /* Setter */,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p2 =>
						{
							_component_9 = __p2;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_9, __nameScope);
							__p2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconProgress", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
				});
			}

			// Source:Line="123" ColumnNumber="16"
			internal void ApplyUnlicencedState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Unlicenced", __p1);
				Unlicenced = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Unlicenced";
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Setter {
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						} /* Setter */,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p2 =>
						{
							_component_10 = __p2;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_10, __nameScope);
							__p2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconDisabled", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
				});
			}

			// Source:Line="136" ColumnNumber="12"
			internal void ApplyReadyState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Ready", __p1);
				Ready = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Ready";
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Setter {
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						} /* Setter */,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p2 =>
						{
							_component_11 = __p2;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_11, __nameScope);
							__p2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconPositive", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
				});
			}

			// Source:Line="111" ColumnNumber="16"
			internal void ApplyWarningState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Warning", __p1);
				Warning = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Warning";
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Setter {
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						} /* Setter */,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p2 =>
						{
							_component_12 = __p2;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_12, __nameScope);
							__p2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconCaution", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
				});
			}

			// Source:Line="148" ColumnNumber="12"
			internal void ApplyErrorState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("Error", __p1);
				Error = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Error";
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Setter {
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						} /* Setter */,
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p2 =>
						{
							_component_13 = __p2;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_13, __nameScope);
							__p2.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconCritical", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
				});
			}
		}
    }
}
