#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 169 // field is never used
namespace Uno.UI.HotDesign.Client.__Resources
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Automation.Peers;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Documents;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Animation;
    using Microsoft.UI.Xaml.Navigation;
    using Microsoft.UI.Xaml.Shapes;
    using Uno;
    using Uno.Toolkit.UI;
    using Uno.UI;
    using Uno.UI.HotDesign;
    using Uno.UI.Xaml;
    #nullable restore
    partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
            private void Instance1InitializeBinder_11(__ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
            {
                __that._component_14 = __p1;
                Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty,
					"HD_Icon_ThemeSwitcherSun",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
                Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty,
					"TextFillColorPrimaryBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                /* CreationComplete */__p1.CreationComplete();
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
            private void Instance2InitializeBinder_16(__ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                __nameScope.RegisterName("RootGrid", __p1);
                __that.RootGrid = __p1;
                { // Collection initializers
                    {
                        Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[] {
                                    Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup() {
                                        Name = "ToolbuttonStates", States = {Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
                                        Name = "LimitedToolbuttons"
                                    }, __p1 => {
                                        __nameScope.RegisterName("LimitedToolbuttons", __p1);
                                        __that.LimitedToolbuttons = (global::Microsoft.UI.Xaml.VisualState)(__p1);
                                    }), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
                                        Name = "AllToolbuttonsVisible", StateTriggers = {Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), __p2 =>
                                        {
                                        })}
                                    }, __p1 => {
                                        __nameScope.RegisterName("AllToolbuttonsVisible", __p1);
                                        __that.AllToolbuttonsVisible = (global::Microsoft.UI.Xaml.VisualState)(__p1);
                                        global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                                        {
                                            __p1.Name = "AllToolbuttonsVisible";
                                            __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(this._ZoomFlyoutButtonSubject, "Visibility"), Value = "Visible" });
                                        });
                                    })}
                                    }, __p1 => {
                                        __nameScope.RegisterName("ToolbuttonStates", __p1);
                                        __that.ToolbuttonStates = (global::Microsoft.UI.Xaml.VisualStateGroup)(__p1);
                                    }),
                                    Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup() {
                                        Name = "AgentButtonStates", States = {Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
                                        Name = "AgentButtonHidden"
                                    }, __p4 =>
                                    {
                                        __nameScope.RegisterName("AgentButtonHidden", __p4);
                                        __that.AgentButtonHidden = (global::Microsoft.UI.Xaml.VisualState)(__p4);
                                    }), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState() {
                                        Name = "AgentButtonVisible", StateTriggers = {Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), __p5 =>
                                        {
                                        })}
                                    }, __p4 => {
                                        __nameScope.RegisterName("AgentButtonVisible", __p4);
                                        __that.AgentButtonVisible = (global::Microsoft.UI.Xaml.VisualState)(__p4);
                                        global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p4, () =>
                                        {
                                            __p4.Name = "AgentButtonVisible";
                                            __p4.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(this._AgentButtonSubject, "Visibility"), Value = "Visible" });
                                        });
                                    })}
                                    }, __p5 => {
                                        __nameScope.RegisterName("AgentButtonStates", __p5);
                                        __that.AgentButtonStates = (global::Microsoft.UI.Xaml.VisualStateGroup)(__p5);
                                    })
                                });
                    }
                }
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                /* CreationComplete */__p1.CreationComplete();
            }
        }
        /// <summary>
        /// ResourceDictionary
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            global::System.Object __ResourceOwner_1 = default !;
            global::Microsoft.UI.Xaml.UIElement __rootInstance = default !;
        }
    }
}
