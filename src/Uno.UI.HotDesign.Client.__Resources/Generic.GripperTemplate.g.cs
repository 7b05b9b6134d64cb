namespace Uno.UI.HotDesign.Client.__Resources {
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem
        {
            internal sealed partial class VisualStateHandlers
            {
                internal void ApplyUnlicensedState(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    this.template.__nameScope.RegisterName("Unlicensed", (object)__p1);
                    this.__that.Unlicensed = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
                        __p1.Name = "Unlicensed";
                        global::Microsoft.UI.Xaml.SetterBaseCollection c = __p1.Setters;
                        global::Microsoft.UI.Xaml.Setter d = new global::Microsoft.UI.Xaml.Setter();
                        d.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)this.template._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplate");
                        global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 i = this.unlicensedSetterHandler;
                        if (i == null)
                        {
                            i = this.unlicensedSetterHandler = e => {
                                this.__that._component_7 = e;
                                global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)this.__that._component_7, this.template.__nameScope);
                                e.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotDesignIconUnlicensed", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            }
                            ;
                        }
                        c.Add((global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(d, i));
                    }
                    );
                }
                
                internal void ApplySignedOutState(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    this.template.__nameScope.RegisterName("SignedOut", (object)__p1);
                    this.__that.SignedOut = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
                        __p1.Name = "SignedOut";
                        global::Microsoft.UI.Xaml.SetterBaseCollection c = __p1.Setters;
                        global::Microsoft.UI.Xaml.Setter d = new global::Microsoft.UI.Xaml.Setter();
                        d.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)this.template._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplate");
                        global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 i = this.signedOutSetterHandler;
                        if (i == null)
                        {
                            i = this.signedOutSetterHandler = e => {
                                this.__that._component_8 = e;
                                global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)this.__that._component_8, this.template.__nameScope);
                                e.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotDesignIconUnlicensed", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            }
                            ;
                        }
                        c.Add((global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(d, i));
                    }
                    );
                }
                
                internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    this.template.__nameScope.RegisterName("Disabled", (object)__p1);
                    this.__that.Disabled = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
                        __p1.Name = "Disabled";
                        global::Microsoft.UI.Xaml.SetterBaseCollection c = __p1.Setters;
                        global::Microsoft.UI.Xaml.Setter d = new global::Microsoft.UI.Xaml.Setter();
                        d.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)this.template._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplate");
                        global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 i = this.disabledSetterHandler;
                        if (i == null)
                        {
                            i = this.disabledSetterHandler = e => {
                                this.__that._component_9 = e;
                                global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)this.__that._component_9, this.template.__nameScope);
                                e.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotDesignIconDown", typeof(object), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            }
                            ;
                        }
                        c.Add((global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(d, i));
                    }
                    );
                }
                
                internal void ApplyHotDesignIsActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    this.template.__nameScope.RegisterName("HotDesignIsActive", (object)__p1);
                    this.__that.HotDesignIsActive = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
                        __p1.Name = "HotDesignIsActive";
                        __p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)this.template._PART_LaunchHotDesignButtonContentPresenterSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Collapsed"});
                        __p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)new global::Microsoft.UI.Xaml.Setter(){Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)this.template._HotDesignActiveImageSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Opacity"), Value = @"1"});
                    }
                    );
                }
                
                internal void ApplyHotDesignStatusGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    this.template.__nameScope.RegisterName("HotDesignStatus", (object)__p1);
                    this.__that.HotDesignStatus = __p1;
                }
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public partial class __ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            
            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            
            private global::System.Object __ResourceOwner_1;
            
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackgroundVisibilitySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _GripperOrientationSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _GripperTypeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _HorizontalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsBackgroundVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _MarginSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_BackgroundGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperDescriptionSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperHandleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _PaddingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _SpacingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            readonly private global::Microsoft.UI.Xaml.Data.ElementNameSubject _VerticalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            
            public __ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem()
            {
            }
            
            
            [global::System.Serializable]
            internal sealed class StateTriggerBindings
            {
                
                public static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings Instance = new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings();
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 isBackgroundVisibleStateTriggerHandler;
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 horizontalStateTriggerHandler;
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 verticalStateTriggerHandler;
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 spacingStateTriggerHandler;
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 paddingStateTriggerHandler;
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 marginStateTriggerHandler;
                
                public static global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler13 dependencyObjectHandler;
                
                public StateTriggerBindings()
                {
                }
                
                
                internal void BindIsBackgroundVisibleStateTriggerIsActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsBackgroundVisible"});
                }
                
                internal void BindHorizontalStateTriggerIsActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsHorizontal"});
                }
                
                internal void BindVerticalStateTriggerIsActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsVertical"});
                }
                
                internal void BindSpacingStateTriggerIsActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsSpacing"});
                }
                
                internal void BindPaddingStateTriggerIsActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsPadding"});
                }
                
                internal void BindMarginStateTriggerIsActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsMargin"});
                }
                
                internal void ApplyToolTip(global::Microsoft.UI.Xaml.Controls.ToolTip __p1)
                {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }
            }
            
            // Build
            public global::Microsoft.UI.Xaml.UIElement Build(System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                ComponentBuilder _s = new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem.ComponentBuilder();
                _s.template = this;
                _s.__that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                this.__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){IsParsing = true, Name = "PART_MainGrid", Background = (global::Microsoft.UI.Xaml.Media.Brush)new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), Children = {global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){IsParsing = true, Name = "PART_BackgroundGrid", Opacity = (double)0D}, _s.ApplyBackgroundGrid), global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){IsParsing = true, Name = "PART_GripperHandle", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, BorderThickness = new global::Microsoft.UI.Xaml.Thickness((double)1D), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, _s.ApplyGripperHandle)}}, _s.ApplyMainGrid);
                global::Microsoft.UI.Xaml.FrameworkElement __frameworkElement = this.__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
                if (__frameworkElement != null)
                {
                    __frameworkElement.Loading += __UpdateBindingsAndResources;
                    __frameworkElement.Unloaded += __StopTracking;
                }
                global::Microsoft.UI.Xaml.DependencyObject __rootAsDO = this.__rootInstance;
                if (__rootAsDO != null)
                {
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootAsDO) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootAsDO, __nameScope);
                        __nameScope.Owner = __rootAsDO;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootAsDO, this);
                }
                return this.__rootInstance;
            }
            
            private global::Microsoft.UI.Xaml.Controls.Border _component_0
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
                }
                set	
                {
                    _component_0_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_1
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
                }
                set	
                {
                    _component_1_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_10
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_10_Holder.Instance;
                }
                set	
                {
                    _component_10_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_2
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
                }
                set	
                {
                    _component_2_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_3
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
                }
                set	
                {
                    _component_3_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_4
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
                }
                set	
                {
                    _component_4_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_5
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_5_Holder.Instance;
                }
                set	
                {
                    _component_5_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_6
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_6_Holder.Instance;
                }
                set	
                {
                    _component_6_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_7
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_7_Holder.Instance;
                }
                set	
                {
                    _component_7_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_8
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance;
                }
                set	
                {
                    _component_8_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Setter _component_9
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
                }
                set	
                {
                    _component_9_Holder.Instance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualStateGroup BackgroundVisibility
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualStateGroup)_BackgroundVisibilitySubject.ElementInstance;
                }
                set	
                {
                    _BackgroundVisibilitySubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualStateGroup GripperOrientation
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualStateGroup)_GripperOrientationSubject.ElementInstance;
                }
                set	
                {
                    _GripperOrientationSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualStateGroup GripperType
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualStateGroup)_GripperTypeSubject.ElementInstance;
                }
                set	
                {
                    _GripperTypeSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualState Horizontal
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_HorizontalSubject.ElementInstance;
                }
                set	
                {
                    _HorizontalSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualState IsBackgroundVisible
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_IsBackgroundVisibleSubject.ElementInstance;
                }
                set	
                {
                    _IsBackgroundVisibleSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualState Margin
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_MarginSubject.ElementInstance;
                }
                set	
                {
                    _MarginSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Controls.Grid PART_BackgroundGrid
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_BackgroundGridSubject.ElementInstance;
                }
                set	
                {
                    _PART_BackgroundGridSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Controls.Border PART_GripperDescription
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Border)_PART_GripperDescriptionSubject.ElementInstance;
                }
                set	
                {
                    _PART_GripperDescriptionSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Controls.Border PART_GripperHandle
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Border)_PART_GripperHandleSubject.ElementInstance;
                }
                set	
                {
                    _PART_GripperHandleSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance;
                }
                set	
                {
                    _PART_MainGridSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualState Padding
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_PaddingSubject.ElementInstance;
                }
                set	
                {
                    _PaddingSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualState Spacing
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_SpacingSubject.ElementInstance;
                }
                set	
                {
                    _SpacingSubject.ElementInstance = value;
                }
            }
            
            private global::Microsoft.UI.Xaml.VisualState Vertical
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.VisualState)_VerticalSubject.ElementInstance;
                }
                set	
                {
                    _VerticalSubject.ElementInstance = value;
                }
            }
            
            // Update Resources
            private void __UpdateBindingsAndResources(object s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
            }
            
            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
                // No bindings or subscriptions found to stop tracking.
            }
        }
    }
}
