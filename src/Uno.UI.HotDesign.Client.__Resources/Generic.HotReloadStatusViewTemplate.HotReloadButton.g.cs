namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
        {
            private global::Microsoft.UI.Xaml.VisualState Error
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_ErrorSubject.ElementInstance;
                }

                set
                {
                    _ErrorSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Failed
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_FailedSubject.ElementInstance;
                }

                set
                {
                    _FailedSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.Controls.Grid FlyoutRoot
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_FlyoutRootSubject.ElementInstance;
                }

                set
                {
                    _FlyoutRootSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.Controls.Button HotReloadIcon
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Button)_HotReloadIconSubject.ElementInstance;
                }

                set
                {
                    _HotReloadIconSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Initializing
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_InitializingSubject.ElementInstance;
                }

                set
                {
                    _InitializingSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.Controls.TextBlock NoEventsPlaceholder
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TextBlock)_NoEventsPlaceholderSubject.ElementInstance;
                }

                set
                {
                    _NoEventsPlaceholderSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState None
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_NoneSubject.ElementInstance;
                }

                set
                {
                    _NoneSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.Controls.TeachingTip PART_LaunchHotReloadTeachingTip
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PART_LaunchHotReloadTeachingTipSubject.ElementInstance;
                }

                set
                {
                    _PART_LaunchHotReloadTeachingTipSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.Controls.TeachingTip PART_MessageHotReloadTeachingTip
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PART_MessageHotReloadTeachingTipSubject.ElementInstance;
                }

                set
                {
                    _PART_MessageHotReloadTeachingTipSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Ready
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_ReadySubject.ElementInstance;
                }

                set
                {
                    _ReadySubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualStateGroup Result
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualStateGroup)_ResultSubject.ElementInstance;
                }

                set
                {
                    _ResultSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.Controls.Grid Root
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_RootSubject.ElementInstance;
                }

                set
                {
                    _RootSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualStateGroup Status
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualStateGroup)_StatusSubject.ElementInstance;
                }

                set
                {
                    _StatusSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Success
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_SuccessSubject.ElementInstance;
                }

                set
                {
                    _SuccessSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Unknown
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_UnknownSubject.ElementInstance;
                }

                set
                {
                    _UnknownSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Unlicenced
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_UnlicencedSubject.ElementInstance;
                }

                set
                {
                    _UnlicencedSubject.ElementInstance = value;
                }
            }

            private global::Microsoft.UI.Xaml.VisualState Warning
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_WarningSubject.ElementInstance;
                }

                set
                {
                    _WarningSubject.ElementInstance = value;
                }
            }

            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5, _component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14);
            }

            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DownSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ErrorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FailedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FlyoutRootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotReloadIconSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InitializingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoEventsPlaceholderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoneSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotReloadTeachingTipSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MessageHotReloadTeachingTipSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ReadySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ResultSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StatusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SuccessSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UnknownSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UnlicencedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _WarningSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

            public __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem()
            {
            }

            [global::System.Serializable]
            internal sealed class GridRowApplier
            {
                public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 GridRowHandler;
                public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 ExtraGridRowHandler;

                public static readonly GridRowApplier Instance = new GridRowApplier();
                public GridRowApplier()
                {
                }

                internal void ApplyGridRow(global::Microsoft.UI.Xaml.Controls.Grid __p1)
                {
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }
            }

            internal sealed partial class ResourceBuilder
            {
                public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem __that;
                public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem NameScopeOwner;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler1 StyleHandler;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12 TitleHandler;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler23 HistoryHandler;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12 PlaceholderHandler;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 FlyoutRootHandler;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler24 FlyoutHandler;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler07;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler08;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler09;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler10;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler11;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler12;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler13;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler14;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler15;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler16;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler17;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler18;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 Handler19;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler20;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler21;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler22;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler23;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler24;
                public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler25;
                public ResourceBuilder()
                {
                }

                /// <summary>
                /// HD_FlyoutToolBarPresenterStyle
                /// </summary>
                internal object CreateFlyoutPresenterStyle(object __ResourceOwner_2)
                {
                    global::Microsoft.UI.Xaml.Style __ResourceOwner_2_0 = new global::Microsoft.UI.Xaml.Style();
                    __ResourceOwner_2_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter);
                    ((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__ResourceOwner_2_0.Setters).Add(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto });
                    ((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__ResourceOwner_2_0.Setters).Add(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto });
                    return global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__ResourceOwner_2_0, StyleHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler1(ApplyFlyoutPresenterStyle));
                }

                internal void ApplyFlyoutPresenterStyle(global::Microsoft.UI.Xaml.Style __p1)
                {
                    __that._component_0 = __p1;
                    Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, NameScopeOwner.__nameScope);
                    __p1.BasedOn = (Microsoft.UI.Xaml.Style)(Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_FlyoutToolBarPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()));
                }

                /// <summary>
                /// HotReloadIcon
                /// </summary>
                internal void ApplyHotReloadIcon(global::Microsoft.UI.Xaml.Controls.Button __p1)
                {
                    __that._component_1 = __p1;
                    NameScopeOwner.__nameScope.RegisterName(@"HotReloadIcon", __p1);
                    __that.HotReloadIcon = __p1;
                    Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,@"EntryToolingButtonStyle", isThemeResourceExtension:false, isHotReloadSupported:false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,@"HotReloadIconProgress", isThemeResourceExtension:false, isHotReloadSupported:false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Microsoft.UI.Xaml.Controls.Button __ResourceOwner_2_2 = __p1;
                    global::Microsoft.UI.Xaml.Controls.Flyout __Owner_2_2_5 = new global::Microsoft.UI.Xaml.Controls.Flyout() { Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedLeft };
                    global::Microsoft.UI.Xaml.Controls.Flyout __ResourceOwner_2_2_Flyout = __Owner_2_2_5;
                    global::Microsoft.UI.Xaml.Controls.Grid __Owner_2_2_5_7 = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = @"FlyoutRoot", MinWidth = 297.0, MinHeight = 100.0, MaxHeight = 420.0, Width = 390.0, Padding = new global::Microsoft.UI.Xaml.Thickness(12, 10, 6, 18) };

                    /* Create 2x RowDefinition items */
                    __Owner_2_2_5_7.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
                    __Owner_2_2_5_7.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Star) });

                    global::Microsoft.UI.Xaml.Controls.UIElementCollection __Owner_2_6_7_8_9 = __Owner_2_2_5_7.Children;
                    global::Microsoft.UI.Xaml.Controls.TextBlock __Owner_2_6_7_8_9_0 = new global::Microsoft.UI.Xaml.Controls.TextBlock();
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Owner_2_6_7_8_9_0).IsParsing = true;
                    __Owner_2_6_7_8_9_0.Text = @"Events";
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Owner_2_6_7_8_9_0).Margin = new global::Microsoft.UI.Xaml.Thickness(0);
                    __Owner_2_6_7_8_9_0.FontSize = 11.0;
                    __Owner_2_6_7_8_9_0.TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Owner_2_6_7_8_9_0).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
                    __Owner_2_6_7_8_9.Add((global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Owner_2_6_7_8_9_0, TitleHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(ApplyTitle)));

                    global::Microsoft.UI.Xaml.Controls.UIElementCollection __Owner_2_6_7_8_9_19 = __Owner_2_2_5_7.Children;
                    global::Microsoft.UI.Xaml.Controls.Grid __Owner_2_2_5_7_20 = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
                    __Owner_2_2_5_7_20.Children.Add((global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater() { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(0, 12, 0, 0), Layout = new global::Microsoft.UI.Xaml.Controls.StackLayout() { Spacing = 6.0 } }, HistoryHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler23(ApplyHistory)));

                    global::Microsoft.UI.Xaml.Controls.UIElementCollection __Content = __Owner_2_2_5_7_20.Children;
                    global::Microsoft.UI.Xaml.Controls.TextBlock __Content_0 = new global::Microsoft.UI.Xaml.Controls.TextBlock();
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Content_0).IsParsing = true;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Content_0).Name = "NoEventsPlaceholder";
                    __Content_0.Text = @"No events";
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Content_0).Margin = new global::Microsoft.UI.Xaml.Thickness(0, 12, 0, 0);
                    __Content_0.FontSize = 11.0;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Content_0).HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
                    ((global::Microsoft.UI.Xaml.FrameworkElement)__Content_0).VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top;
                    ((global::Microsoft.UI.Xaml.UIElement)__Content_0).Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
                    __Content.Add((global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Content_0, PlaceholderHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(ApplyNoEventsPlaceholder)));
                    __Owner_2_6_7_8_9_19.Add((global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Owner_2_2_5_7_20, __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem.GridRowApplier.GridRowHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem.GridRowApplier.Instance.ApplyGridRow)));
                    __ResourceOwner_2_2_Flyout.Content = (global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Owner_2_2_5_7, FlyoutRootHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyFlyoutRoot));
                    global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.SetAttachedFlyout(__ResourceOwner_2_2, (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__Owner_2_2_5, FlyoutHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler24(ApplyFlyout)));
                    Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }

                internal void ApplyTitle(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
                {
                    __that._component_2 = __p1;
                    Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,@"HD_LabelStrongTextBlockStyle", isThemeResourceExtension:true, isHotReloadSupported:false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }

                internal void ApplyHistory(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
                {
                    __that._component_3 = __p1;
                    Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty,@"OperationTemplate", isThemeResourceExtension:false, isHotReloadSupported:false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding
                    {
                        Path = new global::Microsoft.UI.Xaml.PropertyPath(@"History"),
                        RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
                    });
                    Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }
            }
        }
    }
}
