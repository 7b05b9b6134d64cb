#pragma warning disable 1591

#pragma warning disable 105 // Using directive appeared after, but was sorted as belonging together with, preceding 'using' directives.
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
#if DEBUG
#endif
using Uno;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;

using Microsoft.UI.Xaml.Markup;
using Uno.Toolkit.UI;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal void InitTopToolbar(global::Uno.UI.HotDesign.Client.Controls.TopToolbar __p1)
				{
					template.__nameScope.RegisterName("PART_TopToolbar", __p1);
					__that.PART_TopToolbar = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitTopToolbarStub(global::Microsoft.UI.Xaml.ElementStub __p1)
				{
					__p1.Name = "PART_TopToolbar";
					template._PART_TopToolbarSubject.ElementInstance = __p1;
				}

				internal void InitApplicationTabIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_0 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_AppSwitcherApplication", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitApplicationTabTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_1 = __p1;
					template.__nameScope.RegisterName("ApplicationTabTextBlock", __p1);
					__that.ApplicationTabTextBlock = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelAppBarBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitDesignTabIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_2 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_AppSwitcherDesign", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitDesignTabTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_3 = __p1;
					template.__nameScope.RegisterName("DesignTabTextBlock", __p1);
					__that.DesignTabTextBlock = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelAppBarBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAppModeTabBar(global::Uno.Toolkit.UI.TabBar __p1)
				{
					__that._component_4 = __p1;
					__p1.SetBinding(global::Uno.Toolkit.UI.TabBar.SelectedIndexProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "SelectedAppMode", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_AppSwitcherTabBarStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAppModeTabBarGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_5 = __p1;
					template.__nameScope.RegisterName("AppModeTabBarGrid", __p1);
					__that.AppModeTabBarGrid = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitNavbarHotDesignIsActiveGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("NavbarHotDesignIsActiveGrid", __p1);
					__that.NavbarHotDesignIsActiveGrid = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitLeftSideColumnDefinition(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					template.__nameScope.RegisterName("PART_LeftSideColumnDefinition", __p1);
					__that.PART_LeftSideColumnDefinition = __p1;
				}

				internal void InitLeftSideGripper(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					template.__nameScope.RegisterName("LeftSideGripper", __p1);
					__that.LeftSideGripper = __p1;
				}

				internal void InitRightSideGripper(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					template.__nameScope.RegisterName("RightSideGripper", __p1);
					__that.RightSideGripper = __p1;
				}

				internal void InitRightSideColumnDefinition(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1)
				{
					template.__nameScope.RegisterName("PART_RightSideColumnDefinition", __p1);
					__that.PART_RightSideColumnDefinition = __p1;
				}

				internal void InitStoryBaseRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_6 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixStoryGradientBaseColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitStoryGradientRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_7 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "StoryLinearGradientBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitStoryModeBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("StoryModeBackground", __p1);
					__that.StoryModeBackground = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitDefaultEditorModeBackground(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_8 = __p1;
					template.__nameScope.RegisterName("DefaultEditorModeBackground", __p1);
					__that.DefaultEditorModeBackground = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitTemplateEditorModeBackground(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_9 = __p1;
					template.__nameScope.RegisterName("TemplateEditorModeBackground", __p1);
					__that.TemplateEditorModeBackground = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_TemplateBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAgentModeBackground(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_10 = __p1;
					template.__nameScope.RegisterName("AgentModeBackground", __p1);
					__that.AgentModeBackground = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitFullWindowBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("FullWindowBackground", __p1);
					__that.FullWindowBackground = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 5);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitActualContent(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("PART_ActualContent", __p1);
					__that.PART_ActualContent = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "DataContext.ContentDataContext", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAppEditorsGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("PART_AppEditorsGrid", __p1);
					__that.PART_AppEditorsGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitStoryEditor(global::Uno.UI.HotDesign.Client.Controls.StoryEditor __p1)
				{
					template.__nameScope.RegisterName("PART_StoryEditor", __p1);
					__that.PART_StoryEditor = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "DataContext.StoryEditorViewModel", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitDesignEditorsGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("PART_DesignEditorsGrid", __p1);
					__that.PART_DesignEditorsGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitContentOverlay(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay __p1)
				{
					__that._component_11 = __p1;
					template.__nameScope.RegisterName("PART_ContentOverlay", __p1);
					__that.PART_ContentOverlay = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "DataContext.DesignerOverlayViewModel", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutItemStyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutSubItemStyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutPresenterStyleProperty, "HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAgentDisableDesignerBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					template.__nameScope.RegisterName("AgentDisableDesignerBorder", __p1);
					__that.AgentDisableDesignerBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitInPlaceEditor(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor __p1)
				{
					__that._component_12 = __p1;
					template.__nameScope.RegisterName("PART_InPlaceEditor", __p1);
					__that.PART_InPlaceEditor = __p1;
					__p1.SetBinding(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ElementName = template._PART_ApplicationAreaSubject});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitOverlayGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("OverlayGrid", __p1);
					__that.OverlayGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitPreviewContent(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					template.__nameScope.RegisterName("PART_PreviewContent", __p1);
					__that.PART_PreviewContent = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitPreviewHighlightBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_13 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAgentPreviewHost(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_14 = __p1;
					template.__nameScope.RegisterName("AgentPreviewHost", __p1);
					__that.AgentPreviewHost = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAgentBackgroundAnimatedVisualPlayer(global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer __p1)
				{
					template.__nameScope.RegisterName("AgentBackgroundAnimatedVisualPlayer", __p1);
					__that.AgentBackgroundAnimatedVisualPlayer = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAgentGenerationInProgress(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_15 = __p1;
					template.__nameScope.RegisterName("AgentGenerationInProgress", __p1);
					__that.AgentGenerationInProgress = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitPreviewInsertGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("PART_PreviewInsertGrid", __p1);
					__that.PART_PreviewInsertGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitAgentModeOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("AgentModeOverlay", __p1);
					__that.AgentModeOverlay = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitApplicationArea(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("PART_ApplicationArea", __p1);
					__that.PART_ApplicationArea = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitDeviceBorder(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame __p1)
				{
					template.__nameScope.RegisterName("DeviceBorder", __p1);
					__that.DeviceBorder = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "DataContext.DeviceFrameViewModel", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void InitZoomContainer(global::Uno.Toolkit.UI.ZoomContentControl __p1)
				{
					template.__nameScope.RegisterName("PART_ZoomContainer", __p1);
					__that.PART_ZoomContainer = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
