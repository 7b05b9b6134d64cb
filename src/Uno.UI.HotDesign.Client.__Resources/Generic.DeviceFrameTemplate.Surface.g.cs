using System.IO;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.Disposables;
using Uno.UI.Xaml;
using Uno.UI;

namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
        {
            		private  global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
        
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_0
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_0_Holder.Instance; }
				set { _component_0_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_1
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_1_Holder.Instance; }
				set { _component_1_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Controls.Border _component_10
			{
				get { return (Microsoft.UI.Xaml.Controls.Border)_component_10_Holder.Instance; }
				set { _component_10_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Controls.Border _component_11
			{
				get { return (Microsoft.UI.Xaml.Controls.Border)_component_11_Holder.Instance; }
				set { _component_11_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_12
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_12_Holder.Instance; }
				set { _component_12_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_13
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_13_Holder.Instance; }
				set { _component_13_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_14
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_14_Holder.Instance; }
				set { _component_14_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_15
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_15_Holder.Instance; }
				set { _component_15_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_16
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_16_Holder.Instance; }
				set { _component_16_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_2
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_2_Holder.Instance; }
				set { _component_2_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Controls.Border _component_3
			{
				get { return (Microsoft.UI.Xaml.Controls.Border)_component_3_Holder.Instance; }
				set { _component_3_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_4
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_4_Holder.Instance; }
				set { _component_4_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_5
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_5_Holder.Instance; }
				set { _component_5_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_6
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_6_Holder.Instance; }
				set { _component_6_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_7
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_7_Holder.Instance; }
				set { _component_7_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_8
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_8_Holder.Instance; }
				set { _component_8_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_9
			{
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_component_9_Holder.Instance; }
				set { _component_9_Holder.Instance = value; }
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BlackScreenEdgeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Border BlackScreenEdge
			{	
				get { return (Microsoft.UI.Xaml.Controls.Border)_BlackScreenEdgeSubject.ElementInstance; }
				set	{ _BlackScreenEdgeSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BottomButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid BottomButtons
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_BottomButtonsSubject.ElementInstance; }
				set	{ _BottomButtonsSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceDeviceOuterEdgeBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid DeviceDeviceOuterEdgeBackground
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_DeviceDeviceOuterEdgeBackgroundSubject.ElementInstance; }
				set	{ _DeviceDeviceOuterEdgeBackgroundSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceDeviceOuterEdgeShadowSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Uno.UI.HotDesign.Controls.ShadowControl DeviceDeviceOuterEdgeShadow
			{	
				get { return (Uno.UI.HotDesign.Controls.ShadowControl)_DeviceDeviceOuterEdgeShadowSubject.ElementInstance; }
				set	{ _DeviceDeviceOuterEdgeShadowSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceOutSideSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Border DeviceOutSide
			{	
				get { return (Microsoft.UI.Xaml.Controls.Border)_DeviceOutSideSubject.ElementInstance; }
				set	{ _DeviceOutSideSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FormFactorsStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.VisualStateGroup FormFactorsStates
			{	
				get { return (Microsoft.UI.Xaml.VisualStateGroup)_FormFactorsStatesSubject.ElementInstance; }
				set	{ _FormFactorsStatesSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GridAntennasSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid GridAntennas
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_GridAntennasSubject.ElementInstance; }
				set	{ _GridAntennasSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsDeviceBorderCollapsedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.VisualState IsDeviceBorderCollapsed
			{	
				get { return (Microsoft.UI.Xaml.VisualState)_IsDeviceBorderCollapsedSubject.ElementInstance; }
				set	{ _IsDeviceBorderCollapsedSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsLargerDevicesBorderEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.VisualState IsLargerDevicesBorderEnabledState
			{	
				get { return (Microsoft.UI.Xaml.VisualState)_IsLargerDevicesBorderEnabledStateSubject.ElementInstance; }
				set	{ _IsLargerDevicesBorderEnabledStateSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsSmallDevicesBorderEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.VisualState IsSmallDevicesBorderEnabledState
			{	
				get { return (Microsoft.UI.Xaml.VisualState)_IsSmallDevicesBorderEnabledStateSubject.ElementInstance; }
				set	{ _IsSmallDevicesBorderEnabledStateSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid LeftButtons
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_LeftButtonsSubject.ElementInstance; }
				set	{ _LeftButtonsSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MetalEdgeBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Shapes.Rectangle MetalEdgeBackground
			{	
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_MetalEdgeBackgroundSubject.ElementInstance; }
				set	{ _MetalEdgeBackgroundSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MetalEdgeSpaceSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid MetalEdgeSpace
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_MetalEdgeSpaceSubject.ElementInstance; }
				set	{ _MetalEdgeSpaceSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MetalEdgeStrokeOutSideSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Border MetalEdgeStrokeOutSide
			{	
				get { return (Microsoft.UI.Xaml.Controls.Border)_MetalEdgeStrokeOutSideSubject.ElementInstance; }
				set	{ _MetalEdgeStrokeOutSideSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid RightButtons
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_RightButtonsSubject.ElementInstance; }
				set	{ _RightButtonsSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Controls.Grid SurfaceBackground
			{	
				get { return (Microsoft.UI.Xaml.Controls.Grid)_SurfaceBackgroundSubject.ElementInstance; }
				set	{ _SurfaceBackgroundSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundGradientSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Shapes.Rectangle SurfaceBackgroundGradient
			{	
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_SurfaceBackgroundGradientSubject.ElementInstance; }
				set	{ _SurfaceBackgroundGradientSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundShadowSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Uno.UI.HotDesign.Controls.ShadowControl SurfaceBackgroundShadow
			{	
				get { return (Uno.UI.HotDesign.Controls.ShadowControl)_SurfaceBackgroundShadowSubject.ElementInstance; }
				set	{ _SurfaceBackgroundShadowSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundSolidSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private Microsoft.UI.Xaml.Shapes.Rectangle SurfaceBackgroundSolid
			{	
				get { return (Microsoft.UI.Xaml.Shapes.Rectangle)_SurfaceBackgroundSolidSubject.ElementInstance; }
				set	{ _SurfaceBackgroundSolidSubject.ElementInstance = value; }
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
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_16);
			}
			private  void __StopTracking (object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			public __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem()
			{
			}

			// StateTrigger active for small device frames
			private static void BindSmallDevicesBorderTrigger(Microsoft.UI.Xaml.StateTrigger __p)
				=> __p.SetBinding(
					Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("IsSmallDevicesBorderEnabled") });

			// StateTrigger active for larger device frames
			private static void BindLargerDevicesBorderTrigger(Microsoft.UI.Xaml.StateTrigger __p)
				=> __p.SetBinding(
					Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("IsLargerDevicesBorderEnabled") });

			// Rectangle (Shapes) MetalEdgeBackground
			private void ApplyMetalEdgeBackground(Microsoft.UI.Xaml.Shapes.Rectangle __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				_component_0 = __p;
				scopeOwner.__nameScope.RegisterName("MetalEdgeBackground", __p);
				MetalEdgeBackground = __p;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p,
					Microsoft.UI.Xaml.Shapes.Shape.FillProperty,
					"DeviceMetalBrush", true, false,
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// Rectangle (Shapes) SurfaceBackgroundSolid
			private void ApplySurfaceBackgroundSolid(Microsoft.UI.Xaml.Shapes.Rectangle __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				_component_1 = __p;
				scopeOwner.__nameScope.RegisterName("SurfaceBackgroundSolid", __p);
				SurfaceBackgroundSolid = __p;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p,
					Microsoft.UI.Xaml.Shapes.Shape.FillProperty,
					"HD_FixDeviceSurfaceBaseBrush", false, false,
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// Rectangle (Shapes) SurfaceBackgroundGradient
			private void ApplySurfaceBackgroundGradient(Microsoft.UI.Xaml.Shapes.Rectangle __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				_component_2 = __p;
				scopeOwner.__nameScope.RegisterName("SurfaceBackgroundGradient", __p);
				SurfaceBackgroundGradient = __p;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p,
					Microsoft.UI.Xaml.Shapes.Shape.FillProperty,
					"DeviceSurfaceBrush", true, false,
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p,
					Microsoft.UI.Xaml.UIElement.OpacityProperty,
					"Fix_DeviceSurfaceOpacity", false, false,
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// Border (Controls) BlackScreenEdge
			private void ApplyBlackScreenEdge(Microsoft.UI.Xaml.Controls.Border __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				_component_3 = __p;
				scopeOwner.__nameScope.RegisterName("BlackScreenEdge", __p);
				BlackScreenEdge = __p;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p,
					Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
					"HD_FixDeviceBlackBrush", false, false,
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// Grid (Controls) SurfaceBackground
			private void ApplySurfaceBackground(Microsoft.UI.Xaml.Controls.Grid __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				scopeOwner.__nameScope.RegisterName("SurfaceBackground", __p);
				SurfaceBackground = __p;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// ShadowControl (Controls) SurfaceBackgroundShadow
			private void ApplySurfaceBackgroundShadow(Uno.UI.HotDesign.Controls.ShadowControl __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				scopeOwner.__nameScope.RegisterName("SurfaceBackgroundShadow", __p);
				SurfaceBackgroundShadow = __p;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// Grid (Controls) MetalEdgeSpace
			private void ApplyMetalEdgeSpace(Microsoft.UI.Xaml.Controls.Grid __p, __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem scopeOwner)
			{
				scopeOwner.__nameScope.RegisterName("MetalEdgeSpace", __p);
				MetalEdgeSpace = __p;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}

			// Rectangle (Shapes) antenna
			private void ApplyAntenna(Microsoft.UI.Xaml.Shapes.Rectangle __p)
			{
				_component_4 = __p;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p,
					Microsoft.UI.Xaml.Shapes.Shape.FillProperty,
					"HD_FixDeviceAntennaBrush", false, false,
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p.CreationComplete();
			}
		}
	}
}
