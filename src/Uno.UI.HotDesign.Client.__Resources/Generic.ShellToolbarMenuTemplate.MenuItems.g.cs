using System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Uno;
using global::Uno.UI;
using global::Uno.UI.Xaml;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Shapes;
using global::Microsoft.UI.Xaml.Input;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private	global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem _component_2
			{
				get { return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem) _component_2_Holder.Instance; }
				set{ _component_2_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem _component_3
			{
				get { return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem) _component_3_Holder.Instance; }
				set{ _component_3_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem _component_4
			{
				get { return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem) _component_4_Holder.Instance; }
				set{ _component_4_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem _component_5
			{
				get { return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem) _component_5_Holder.Instance; }
				set{ _component_5_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator _component_6
			{
				get { return (global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator) _component_6_Holder.Instance; }
				set{ _component_6_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem _component_7
			{
				get { return (global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem) _component_7_Holder.Instance; }
				set{ _component_7_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem _component_8
			{
				get { return (global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem) _component_8_Holder.Instance; }
				set{ _component_8_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator _component_9
			{
				get { return (global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator) _component_9_Holder.Instance; }
				set{ _component_9_Holder.Instance = value; }
			}
			
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AllMenusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState AllMenus
			{
				get {return (global::Microsoft.UI.Xaml.VisualState)_AllMenusSubject.ElementInstance; }
				set{_AllMenusSubject.ElementInstance = value;}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LimitedMenusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState LimitedMenus
			{
				get {return (global::Microsoft.UI.Xaml.VisualState)_LimitedMenusSubject.ElementInstance; }
				set{_LimitedMenusSubject.ElementInstance = value;}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MenuStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup MenuStates
			{
				get {return (global::Microsoft.UI.Xaml.VisualStateGroup)_MenuStatesSubject.ElementInstance; }
				set{_MenuStatesSubject.ElementInstance = value;}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToggleAllMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem ToggleAllMenuItem
			{
				get {return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem)_ToggleAllMenuItemSubject.ElementInstance; }
				set{_ToggleAllMenuItemSubject.ElementInstance = value;}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToggleElementsMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem ToggleElementsMenuItem
			{
				get {return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem)_ToggleElementsMenuItemSubject.ElementInstance; }
				set{_ToggleElementsMenuItemSubject.ElementInstance = value;}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TogglePropertiesMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem TogglePropertiesMenuItem
			{
				get {return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem)_TogglePropertiesMenuItemSubject.ElementInstance; }
				set{_TogglePropertiesMenuItemSubject.ElementInstance = value;}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToggleToolboxMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem ToggleToolboxMenuItem
			{
				get {return (global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem)_ToggleToolboxMenuItemSubject.ElementInstance; }
				set{_ToggleToolboxMenuItemSubject.ElementInstance = value;}
			}

			public __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem()
			{
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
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
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_15);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_16, _component_17);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_17);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_18);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			[global::System.Serializable]
			internal sealed class SharedBuilder
			{
				public static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem.SharedBuilder Instance = new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem.SharedBuilder();
				public SharedBuilder()
				{
				}

				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler1;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler2;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler3;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler4;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler5;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler6;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler7;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler71 ApplyHandler8;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler72 ApplyHandler9;
				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 ApplyHandler10;

				internal void ApplyMenuStateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "ShowToolsInApp"					});
				}
			}

			internal sealed partial class ComponentBuilder
			{
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem __that;
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem Owner;
				public ComponentBuilder()
				{
				}

				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 ApplyHandler1;
				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 ApplyHandler2;
				public global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 ApplyHandler3;

				internal void ApplyComponent0(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __p1)
				{
					__that._component_0 = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "ShowToolsInApp"						,Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay					});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent1(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_1 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent2(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __p1)
				{
					__that._component_2 = __p1;
					Owner.__nameScope.RegisterName("ToggleAllMenuItem", __p1);
					__that.ToggleAllMenuItem = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "AllVisible"						,Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay					});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent3(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __p1)
				{
					__that._component_3 = __p1;
					Owner.__nameScope.RegisterName("ToggleToolboxMenuItem", __p1);
					__that.ToggleToolboxMenuItem = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "ToolboxVisible"						,Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay					});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent4(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __p1)
				{
					__that._component_4 = __p1;
					Owner.__nameScope.RegisterName("ToggleElementsMenuItem", __p1);
					__that.ToggleElementsMenuItem = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "TreeVisible"						,Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay					});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent5(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __p1)
				{
					__that._component_5 = __p1;
					Owner.__nameScope.RegisterName("TogglePropertiesMenuItem", __p1);
					__that.TogglePropertiesMenuItem = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "RightSideVisible"						,Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay					});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent6(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_6 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent7(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1)
				{
					__that._component_7 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "LaunchWebsiteCommand"					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent8(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __p1)
				{
					__that._component_8 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent9(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_9 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent10(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __p1)
				{
					__that._component_10 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent11(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __p1)
				{
					__that._component_11 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent12(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_12 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyComponent13(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __p1)
				{
					__that._component_13 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
