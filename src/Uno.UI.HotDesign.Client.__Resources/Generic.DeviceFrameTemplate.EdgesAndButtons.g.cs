namespace Uno.UI.HotDesign.Client.__Resources
{
	using global::System.Collections.Generic;
	using global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Media;
	using global::Microsoft.UI.Xaml.Markup;
	using Uno.Toolkit.UI;
	using Uno.UI.HotDesign.Controls;
	using Uno.UI.HotDesign.Client;
	using Uno.Toolkit.UI;
	using Uno.UI.HotDesign.Controls;
	using Uno.UI.HotDesign.Client.Controls;
	using Uno.UI.HotDesign.Client;
	using Microsoft.UI.Xaml.Shapes;
	using Uno.UI.HotDesign.Client.Controls;
	using Uno.UI.HotDesign.Client;
	using Microsoft.UI.Xaml.Shapes;

	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			void _Build0(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_5 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"HD_FixDeviceAntennaBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build1(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_6 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"HD_FixDeviceAntennaBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build2(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_7 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"HD_FixDeviceAntennaBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build3(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_8 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"HD_FixDeviceAntennaBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build4(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_9 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"HD_FixDeviceAntennaBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build5(global::Microsoft.UI.Xaml.Controls.Grid __that)
			{
				__nameScope.RegisterName("GridAntennas", __that);
				this.GridAntennas = __that;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build6(global::Microsoft.UI.Xaml.Controls.Grid __that)
			{
				__nameScope.RegisterName("DeviceDeviceOuterEdgeBackground", __that);
				this.DeviceDeviceOuterEdgeBackground = __that;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build7(global::Uno.UI.HotDesign.Controls.ShadowControl __that)
			{
				__nameScope.RegisterName("DeviceDeviceOuterEdgeShadow", __that);
				this.DeviceDeviceOuterEdgeShadow = __that;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build8(global::Microsoft.UI.Xaml.Controls.Border __that)
			{
				_component_10 = __that;
				__nameScope.RegisterName("MetalEdgeStrokeOutSide", __that);
				this.MetalEdgeStrokeOutSide = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
					"HD_FixDeviceBlackBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build9(global::Microsoft.UI.Xaml.Controls.Border __that)
			{
				_component_11 = __that;
				__nameScope.RegisterName("DeviceOutSide", __that);
				this.DeviceOutSide = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
					"HD_FixDeviceOutEdgeBrush",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build10(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_12 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"DeviceFrameButtonsBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build11(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_13 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"DeviceFrameButtonsBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build12(global::Microsoft.UI.Xaml.Controls.Grid __that)
			{
				__nameScope.RegisterName("BottomButtons", __that);
				this.BottomButtons = __that;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build13(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_14 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"DeviceFrameVerticalButtonsBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build14(global::Microsoft.UI.Xaml.Controls.Grid __that)
			{
				__nameScope.RegisterName("LeftButtons", __that);
				this.LeftButtons = __that;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build15(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_15 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"DeviceFrameVerticalButtonsBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build16(global::Microsoft.UI.Xaml.Shapes.Rectangle __that)
			{
				_component_16 = __that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__that,
					global::Microsoft.UI.Xaml.Shapes.Rectangle.FillProperty,
					"DeviceFrameVerticalButtonsBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void _Build17(global::Microsoft.UI.Xaml.Controls.Grid __that)
			{
				__nameScope.RegisterName("RightButtons", __that);
				this.RightButtons = __that;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__that, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__that, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__that.CreationComplete();
			}

			void OnGeneric_EventsNDevicePresenter_Control(Microsoft.UI.Xaml.Controls.Grid d)
			{
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(
					d,
					new global::Microsoft.UI.Xaml.VisualStateGroup[] {
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.VisualStateGroup()
							{
								Name = "FormFactorsStates",
								States =
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.VisualState() { Name = "IsDeviceBorderCollapsed" },
										new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(OnIsDeviceBorderCollapsedApply)
									),
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.VisualState()
										{
											Name = "IsSmallDevicesBorderEnabledState",
											StateTriggers =
											{
												Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
													new global::Microsoft.UI.Xaml.StateTrigger(),
													new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(OnIsSmallDevicesBorderEnabledStateTriggerApply)
												)
											}
										},
										new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(OnIsSmallDevicesBorderEnabledStateApply)
									),
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.VisualState()
										{
											Name = "IsLargerDevicesBorderEnabledState",
											StateTriggers =
											{
												Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
													new global::Microsoft.UI.Xaml.StateTrigger(),
													new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(OnIsLargerDevicesBorderEnabledStateTriggerApply)
												)
											}
										},
										new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(OnIsLargerDevicesBorderEnabledStateApply)
									)
								}
							},
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(OnFormFactorsStatesApply)
						)
					}
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(d, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				d.CreationComplete();
			}

			void OnIsDeviceBorderCollapsedApply(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("IsDeviceBorderCollapsed", __p1);
				this.IsDeviceBorderCollapsed = __p1;
			}
		}
	}
}
