namespace Uno.UI.HotDesign.Client.__Resources
{
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class OtherComponentBuilder
			{
				internal void ApplyLicenseSeparator(Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_14 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)@"HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyOpenStudioItem(Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1)
				{
					__that._component_15 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)@"HD_MenuFlyoutItemAccentButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = ("LaunchStudioAppCommand") });
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyMenuFlyout(Microsoft.UI.Xaml.Controls.MenuFlyout __p1)
				{
					__that._component_16 = __p1;
					Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_16, template.__nameScope);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.MenuFlyout.MenuFlyoutPresenterStyleProperty, (object)@"HD_ToolBarMenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				}
				internal void ApplyPathIcon(Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_18 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)@"HD_Icon_ToolbarMenu", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)@"PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyButton(Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_17 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)@"SecondaryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, @"More");
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyRootGrid(Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Microsoft.UI.Xaml.Controls.Grid __Grid_10 = __p1;

					global::Microsoft.UI.Xaml.VisualStateGroup __VisualStateGroup_14 = new global::Microsoft.UI.Xaml.VisualStateGroup() {Name = (@"MenuStates")};

					__VisualStateGroup_14.States.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.VisualState() {Name = (@"LimitedMenus")}
						, limitedMenusStateHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyLimitedMenusState)
					));

					global::Microsoft.UI.Xaml.VisualState __VisualState_17 = new global::Microsoft.UI.Xaml.VisualState() {Name = (@"AllMenus")};
					__VisualState_17.StateTriggers.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.StateTrigger()
						, __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.allMenusStateTriggerHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.Instance.ApplyAllMenusStateTrigger)
					));

					__VisualStateGroup_14.States.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__VisualState_17
						, allMenusStateHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyAllMenusState)
					));

					global::Microsoft.UI.Xaml.VisualStateGroup[] __ParseString_11 = new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							__VisualStateGroup_14
							, menuStatesGroupHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyMenuStatesGroup)
						)
					};

					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__Grid_10, __ParseString_11);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyLimitedMenusState(
					Microsoft.UI.Xaml.VisualState __VisualState_15
				)
				{
					template.__nameScope.RegisterName(@"LimitedMenus", __VisualState_15);
					__that.LimitedMenus = __VisualState_15;
				}
				internal void ApplyAllMenusState(
					Microsoft.UI.Xaml.VisualState __VisualState_17
				)
				{
					template.__nameScope.RegisterName(@"AllMenus", __VisualState_17);
					__that.AllMenus = __VisualState_17;
					Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__VisualState_17, () =>
					{
						__VisualState_17.Name = "AllMenus";
						__VisualState_17.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
							{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._ToggleAllMenuItemSubject, "IsEnabled"), Value = "true"}
						);
						__VisualState_17.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
							{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._ToggleToolboxMenuItemSubject, "IsEnabled"), Value = "true"}
						);
						__VisualState_17.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
							{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._TogglePropertiesMenuItemSubject, "IsEnabled"), Value = "true"}
						);
						__VisualState_17.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
							{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._ToggleElementsMenuItemSubject, "IsEnabled"), Value = "true"}
						);
					});
					;
				}
				internal void ApplyMenuStatesGroup(
					Microsoft.UI.Xaml.VisualStateGroup __VisualStateGroup_14
				)
				{
					template.__nameScope.RegisterName(@"MenuStates", __VisualStateGroup_14);
					__that.MenuStates = __VisualStateGroup_14;
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[EditorBrowsable(EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				ComponentBuilder __closure = new ComponentBuilder();
				__closure.template = this;
				__closure.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.StackPanel() {IsParsing = (true), Orientation = Microsoft.UI.Xaml.Controls.Orientation.Vertical, VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center, Spacing = 7, Children = {
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = (true), Name = (@"StoryNameTextBlockContainer"), CornerRadius = new Microsoft.UI.Xaml.CornerRadius(4), VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Top, HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Left, Padding = new Microsoft.UI.Xaml.Thickness(5, 0, 5, 0), Visibility = Microsoft.UI.Xaml.Visibility.Collapsed, Children = {
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Controls.TextBlock() {IsParsing = (true), FontSize = 9}
								, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__closure.ApplyStoryNameTextBlock)
							)}}
						, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__closure.ApplyStoryNameTextBlockContainer)
					), global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = (true), CornerRadius = new Microsoft.UI.Xaml.CornerRadius(16), VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Left, BorderThickness = new Microsoft.UI.Xaml.Thickness(2), Padding = new Microsoft.UI.Xaml.Thickness(22), Children = {
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = (true), Name = (@"RootBackground"), Children = {
									global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.ContentPresenter() {IsParsing = (true), Name = (@"PART_StoryHost")}
										, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler27(__closure.ApplyStoryHost)
									)
									, global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = (true), Name = (@"PART_StoryOverlay"), Background = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent) }
										, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__closure.ApplyStoryOverlay)
									)}}
								, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__closure.ApplyRootBackground)
							)}}
						, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__closure.ApplyStoryFrame)
					)}}
				, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(__closure.ApplyRootPanel))
;

				if (((object)__rootInstance) is Microsoft.UI.Xaml.FrameworkElement __fe_1_1)
				{
					__fe_1_1.Loading += __UpdateBindingsAndResources;
					__fe_1_1.Unloaded += __StopTracking;
				}
				if (__rootInstance is Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					if (Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) == null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}
			private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsStoryWithNameStateSubject = new();
			private Microsoft.UI.Xaml.VisualState IsStoryWithNameState
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)_IsStoryWithNameStateSubject.ElementInstance;
				}
				set
				{
					_IsStoryWithNameStateSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsStoryWithNameStatesSubject = new();
			private Microsoft.UI.Xaml.VisualStateGroup IsStoryWithNameStates
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualStateGroup)_IsStoryWithNameStatesSubject.ElementInstance;
				}
				set
				{
					_IsStoryWithNameStatesSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_StoryHostSubject = new();
			private Microsoft.UI.Xaml.Controls.ContentPresenter PART_StoryHost
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.ContentPresenter)_PART_StoryHostSubject.ElementInstance;
				}
				set
				{
					_PART_StoryHostSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_StoryOverlaySubject = new();
			private Microsoft.UI.Xaml.Controls.Grid PART_StoryOverlay
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Grid)_PART_StoryOverlaySubject.ElementInstance;
				}
				set
				{
					_PART_StoryOverlaySubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootBackgroundSubject = new();
			private Microsoft.UI.Xaml.Controls.Grid RootBackground
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Grid)_RootBackgroundSubject.ElementInstance;
				}
				set
				{
					_RootBackgroundSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoryIntroStatesSubject = new();
			private Microsoft.UI.Xaml.VisualStateGroup StoryIntroStates
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualStateGroup)_StoryIntroStatesSubject.ElementInstance;
				}
				set
				{
					_StoryIntroStatesSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoryIntroVisibleSubject = new();
			private Microsoft.UI.Xaml.VisualState StoryIntroVisible
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)_StoryIntroVisibleSubject.ElementInstance;
				}
				set
				{
					_StoryIntroVisibleSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StoryNameTextBlockContainerSubject = new();
			private Microsoft.UI.Xaml.Controls.Grid StoryNameTextBlockContainer
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Grid)_StoryNameTextBlockContainerSubject.ElementInstance;
				}
				set
				{
					_StoryNameTextBlockContainerSubject.ElementInstance = value;
				}
			}
			[global::System.Serializable]
			internal sealed class StateTriggerBindings
			{
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 storyIntroVisibleStateTriggerHandler;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 isStoryWithNameStateTriggerHandler;
				public static readonly StateTriggerBindings Instance = new StateTriggerBindings();
				internal void BindStoryIntroVisibleStateTriggerIsActive(Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = ("IsStoryIntroVisible") });
				}
				internal void BindIsStoryWithNameStateTriggerIsActive(Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = ("IsStoryWithName") });
				}
			}
			internal sealed partial class ComponentBuilder
			{
				public __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem __that;
				public __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem template;
				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 storyIntroVisibleStateHandler;
				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 storyIntroStatesGroupHandler;
				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 isStoryWithNameStateHandler;
				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 isStoryWithNameStatesGroupHandler;
				internal void ApplyStoryNameTextBlock(
					Microsoft.UI.Xaml.Controls.TextBlock __TextBlock_12
				)
				{
					__that._component_0 = __TextBlock_12;
					(__TextBlock_12).SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = ("CurrentStory.StoryName") });;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__TextBlock_12, Microsoft.UI.Xaml.Controls.TextBlock.StyleProperty, (object)@"HD_LabelItemTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__TextBlock_12, Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, (object)@"TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());;
					Uno.UI.FrameworkElementHelper.SetBaseUri(__TextBlock_12, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					(__TextBlock_12).CreationComplete();
				}
				internal void ApplyStoryNameTextBlockContainer(
					Microsoft.UI.Xaml.Controls.Grid __Grid_13
				)
				{
					__that._component_1 = __Grid_13;
					template.__nameScope.RegisterName(@"StoryNameTextBlockContainer", __Grid_13);
					__that.StoryNameTextBlockContainer = __Grid_13;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__Grid_13, Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)@"HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());;
					Uno.UI.FrameworkElementHelper.SetBaseUri(__Grid_13, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					(__Grid_13).CreationComplete();
				}
			}
		}
	}
}
