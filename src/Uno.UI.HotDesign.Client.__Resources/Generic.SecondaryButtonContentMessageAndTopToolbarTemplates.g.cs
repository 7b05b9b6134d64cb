using Microsoft.UI.Xaml;
using Uno.UI;

namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ73_StyΞ4_Set_ValΞ0_DatTem
        {
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                var __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                __rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    IsParsing=true,
                    Children = { new global::Microsoft.UI.Xaml.Controls.StackPanel()
                    {
                        IsParsing=true,
                        Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                        HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                        Children = { new global::Microsoft.UI.Xaml.Controls.Border()
                        {
                            IsParsing=true,
                            Width = 13d,
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                            Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 8, 0),
                            HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
                            Child = new global::Microsoft.UI.Xaml.Controls.PathIcon()
                            {
                                IsParsing=true,
                                VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                                HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
                            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                            {
                                __that._component_0 = __p1;
                                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SecondaryButtonContent.PathIconData" });
                                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                                __p1.CreationComplete();
                            })),
                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SecondaryButtonContent.IconVisibility" });
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })), new global::Microsoft.UI.Xaml.Controls.TextBlock()
                        {
                            IsParsing=true,
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                            Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 0, 0),
                            HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __that._component_1 = __p1;
                            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SecondaryButtonContent.DisplayName" });
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })) },
                    }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                    {
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    })) },
                }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                if (__rootInstance is FrameworkElement __rootInstanceFE)
                {
                    __rootInstanceFE.Loading += __UpdateBindingsAndResources;
                    __rootInstanceFE.Unloaded += __StopTracking;
                }

                if(__rootInstance is DependencyObject __rootInstanceDO)
                {
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
                    {
                        NameScope.SetNameScope(__rootInstanceDO, __nameScope);
                        __nameScope.Owner = __rootInstanceDO;
                    }
                    FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
                }

                return __rootInstance;
            }

            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
            {
                get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
                set => _component_0_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
            {
                get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
                set => _component_1_Holder.Instance = value;
            }

            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            }

            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
        }
    }
}
namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
        public class __ResDicΞ74_DatTem
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            private object __ResourceOwner_1;
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;

            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                var __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                __rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    IsParsing=true,
                    Children = { new global::Microsoft.UI.Xaml.Controls.Grid()
                    {
                        IsParsing=true,
                        RowDefinitions = { new global::Microsoft.UI.Xaml.Controls.RowDefinition()
                        {
                            Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),

                        }, new global::Microsoft.UI.Xaml.Controls.RowDefinition()
                        {
                            Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),

                        } },
                        Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
                        Padding = new global::Microsoft.UI.Xaml.Thickness(12, 7, 40, 16),
                        Children = { new global::Microsoft.UI.Xaml.Controls.TextBlock()
                        {
                            IsParsing=true,
                            Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 5),
                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __that._component_0 = __p1;
                            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Title" });
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })), new global::Microsoft.UI.Xaml.Controls.TextBlock()
                        {
                            IsParsing=true,

                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __that._component_1 = __p1;
                            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Text" });
                            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })) },
                    }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                    {
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    })) },
                }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                if (__rootInstance is FrameworkElement __rootInstanceFE)
                {
                    __rootInstanceFE.Loading += __UpdateBindingsAndResources;
                    __rootInstanceFE.Unloaded += __StopTracking;
                }

                if(__rootInstance is DependencyObject __rootInstanceDO)
                {
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
                    {
                        NameScope.SetNameScope(__rootInstanceDO, __nameScope);
                        __nameScope.Owner = __rootInstanceDO;
                    }
                    FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
                }

                return __rootInstance;
            }

            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
            {
                get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
                set => _component_0_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
            {
                get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
                set => _component_1_Holder.Instance = value;
            }

            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            }

            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
        }
    }
}
namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
        public partial class __ResDicΞ77_StyΞ4_Set_ValΞ0_ConTem
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            private object __ResourceOwner_1;
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;

            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                var __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                __rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    IsParsing=true,
                    BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 1),
                    HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                    Children = { new global::Microsoft.UI.Xaml.Controls.Grid()
                    {
                        IsParsing=true,

                        Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
                        Name = "RootGrid",
                        Padding = new global::Microsoft.UI.Xaml.Thickness(12, 0),
                        Children = { new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
                        {
                            IsParsing=true,
                            Name = "PART_ShellControlPanelPresenter",
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                            HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __nameScope.RegisterName("PART_ShellControlPanelPresenter", __p1);
                            __that.PART_ShellControlPanelPresenter = __p1;
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })), new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
                        {
                            IsParsing=true,
                            Name = "PART_HotReloadStatusPresenter",
                            Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 46, 0),
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                            HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __nameScope.RegisterName("PART_HotReloadStatusPresenter", __p1);
                            __that.PART_HotReloadStatusPresenter = __p1;
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })), new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
                        {
                            IsParsing=true,
                            Name = "PART_OverflowMenuPresenter",
                            Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 8, 0),
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                            HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
                        }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                        {
                            __nameScope.RegisterName("PART_OverflowMenuPresenter", __p1);
                            __that.PART_OverflowMenuPresenter = __p1;
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            __p1.CreationComplete();
                        })) },
                    }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                    {
                        __nameScope.RegisterName("RootGrid", __p1);
                        __that.RootGrid = __p1;
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    })) },
                }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1 =>
                {
                    __that._component_0 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    __p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Height", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                if (__rootInstance is FrameworkElement __rootInstanceFE)
                {
                    __rootInstanceFE.Loading += __UpdateBindingsAndResources;
                    __rootInstanceFE.Unloaded += __StopTracking;
                }

                if(__rootInstance is DependencyObject __rootInstanceDO)
                {
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
                    {
                        NameScope.SetNameScope(__rootInstanceDO, __nameScope);
                        __nameScope.Owner = __rootInstanceDO;
                    }
                    FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
                }

                return __rootInstance;
            }

            private global::Microsoft.UI.Xaml.Controls.Grid _component_0
            {
                get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_0_Holder.Instance;
                set => _component_0_Holder.Instance = value;
            }
        }
    }
}
