namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal object BuildHierarchyContainer()
				{
					var container = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = "HierarchyContainer", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};
					var hierarchy = new global::Uno.UI.HotDesign.Hierarchy.HierarchyView() {IsParsing = true, Name = "Hierarchy", IsActive = true};
					container.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(hierarchy, hierarchyHandler ??= ApplyHierarchy));
					return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(container, hierarchyContainerHandler ??= ApplyHierarchyContainer);
				}

				internal void ApplyHierarchy(global::Uno.UI.HotDesign.Hierarchy.HierarchyView hierarchy)
				{
					template.__nameScope.RegisterName(@"Hierarchy", hierarchy);
					__that.Hierarchy = hierarchy;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(hierarchy, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					hierarchy.CreationComplete();
				}

				internal void ApplyHierarchyContainer(global::Microsoft.UI.Xaml.Controls.Grid container)
				{
					__that._component_19 = container;
					template.__nameScope.RegisterName(@"HierarchyContainer", container);
					__that.HierarchyContainer = container;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(container, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(container, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					container.CreationComplete();
				}

				internal void ApplyHierarchyContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
				{
					stub.Name = "HierarchyContainer";
					template._HierarchyContainerSubject.ElementInstance = stub;
					__that._component_20 = stub;
				}

				internal void ApplyLeftMiddleGridSplitter(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter splitter)
				{
					__that._component_21 = splitter;
					template.__nameScope.RegisterName(@"LeftMiddleGridSplitter", splitter);
					__that.LeftMiddleGridSplitter = splitter;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object) "GridSplitterStyle", isThemeResourceExtension : false, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(splitter, (int) 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "HD_ControlFillColorQuaternaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, (object) "HD_LabelBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(splitter, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					splitter.CreationComplete();
				}

				internal object BuildToolboxContainer()
				{
					var container = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = "ToolboxContainer", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};
					var toolbox = new global::Uno.UI.HotDesign.Toolbox.ToolboxView() {IsParsing = true, Name = "Toolbox", IsActive = true};
					container.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(toolbox, toolboxHandler ??= ApplyToolbox));
					return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(container, toolboxContainerHandler ??= ApplyToolboxContainer);
				}

				internal void ApplyToolbox(global::Uno.UI.HotDesign.Toolbox.ToolboxView toolbox)
				{
					template.__nameScope.RegisterName(@"Toolbox", toolbox);
					__that.Toolbox = toolbox;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(toolbox, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					toolbox.CreationComplete();
				}

				internal void ApplyToolboxContainer(global::Microsoft.UI.Xaml.Controls.Grid container)
				{
					__that._component_22 = container;
					template.__nameScope.RegisterName(@"ToolboxContainer", container);
					__that.ToolboxContainer = container;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(container, (int) 2);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(container, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(container, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					container.CreationComplete();
				}

				internal void ApplyToolboxContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
				{
					stub.Name = "ToolboxContainer";
					template._ToolboxContainerSubject.ElementInstance = stub;
					__that._component_23 = stub;
				}

				internal void ApplyAppToolsGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					template.__nameScope.RegisterName(@"AppToolsGrid", grid);
					__that.AppToolsGrid = grid;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyDesignToolsGridTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform transform)
				{
					template.__nameScope.RegisterName(@"DesignToolsGridTranslateTransform", transform);
					__that.DesignToolsGridTranslateTransform = transform;
				}

				internal object BuildStoriesContainer()
				{
					var container = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = "StoriesContainer", RowDefinitions = {new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}, new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}}, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};
					var stories = new global::Uno.UI.HotDesign.Stories.StoriesView() {IsParsing = true, Name = "Stories", IsActive = true};
					container.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(stories, storiesHandler ??= ApplyStories));
					return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(container, storiesContainerHandler ??= ApplyStoriesContainer);
				}

				internal void ApplyStories(global::Uno.UI.HotDesign.Stories.StoriesView stories)
				{
					template.__nameScope.RegisterName(@"Stories", stories);
					__that.Stories = stories;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(stories, (int) 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(stories, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					stories.CreationComplete();
				}

				internal void ApplyStoriesContainer(global::Microsoft.UI.Xaml.Controls.Grid container)
				{
					__that._component_24 = container;
					template.__nameScope.RegisterName(@"StoriesContainer", container);
					__that.StoriesContainer = container;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(container, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(container, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					container.CreationComplete();
				}

				internal void ApplyStoriesContainerStub(global::Microsoft.UI.Xaml.ElementStub stub)
				{
					stub.Name = "StoriesContainer";
					template._StoriesContainerSubject.ElementInstance = stub;
					__that._component_25 = stub;
				}

				internal void ApplyDesignToolsGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					template.__nameScope.RegisterName(@"DesignToolsGrid", grid);
					__that.DesignToolsGrid = grid;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyToolsBackgroundGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					__that._component_26 = grid;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyDisableToolboxAndElementsGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					__that._component_27 = grid;
					template.__nameScope.RegisterName(@"DisableToolboxAndElementsGrid", grid);
					__that.DisableToolboxAndElementsGrid = grid;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "SmokeFillColorDefaultBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(grid);
					var tappedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior() {EventName = "Tapped"};
					tappedTrigger.Actions.Add(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
							(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action) => action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() {Path = "ToggleDesignModeCommand"})
						)
					);
					behaviors.Add(tappedTrigger);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyDisableToolboxAndElementsGridByAgent(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					__that._component_28 = grid;
					template.__nameScope.RegisterName(@"DisableToolboxAndElementsGridByAgent", grid);
					__that.DisableToolboxAndElementsGridByAgent = grid;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "HD_AltSmokeFillBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyLeftSideGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					__that._component_29 = grid;
					template.__nameScope.RegisterName(@"PART_LeftSideGrid", grid);
					__that.PART_LeftSideGrid = grid;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, (object) "HD_BorderStrokeSolidBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyLeftSideGridStub(global::Microsoft.UI.Xaml.ElementStub stub)
				{
					stub.Name = "PART_LeftSideGrid";
					template._PART_LeftSideGridSubject.ElementInstance = stub;
					__that._component_30 = stub;
				}

				internal void ApplyLeftSideGridSplitter(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter splitter)
				{
					__that._component_31 = splitter;
					template.__nameScope.RegisterName(@"LeftSideGridSplitter", splitter);
					__that.LeftSideGridSplitter = splitter;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object) "GridSplitterHoverStyle", isThemeResourceExtension : false, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(splitter, (int) 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "HD_ControlFillColorQuaternaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(splitter, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					splitter.CreationComplete();
				}

				internal void ApplyRightSideGridSplitter(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter splitter)
				{
					__that._component_32 = splitter;
					template.__nameScope.RegisterName(@"RightSideGridSplitter", splitter);
					__that.RightSideGridSplitter = splitter;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object) "GridSplitterHoverStyle", isThemeResourceExtension : false, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(splitter, (int) 3);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object) "HD_ControlFillColorQuaternaryBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(splitter, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, (object) "HD_LabelBrush", isThemeResourceExtension : true, isHotReloadSupported : false, context : GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(splitter, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					splitter.CreationComplete();
				}

				internal object BuildRightSideGrid()
				{
					var grid = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"), Name = "PART_RightSideGrid", BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1, 0, 0, 0), Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};
					grid.RenderTransform = (global::Microsoft.UI.Xaml.Media.Transform)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform() {X = 0}, rightSideGridTranslateTransformHandler ??= ApplyRightSideGridTranslateTransform);
					grid.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(propertyGridViewContainerBuilder ??= BuildPropertyGridViewContainer), propertyGridViewContainerStubHandler ??= ApplyPropertyGridViewContainerStub));
					grid.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(chatViewContainerBuilder ??= BuildMissingChatViewContainer), chatViewContainerStubHandler ??= ApplyChatViewContainerStub));
					return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(grid, rightSideGridHandler ??= ApplyRightSideGrid);
				}

				internal void ApplyRightSideGridTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform transform)
				{
					template.__nameScope.RegisterName(@"RightSideGridTranslateTransform", transform);
					__that.RightSideGridTranslateTransform = transform;
				}

				internal object BuildPropertyGridViewContainer()
				{
					var container = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = "PropertyGridViewContainer", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};
					var properties = new global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView() {IsParsing = true, Name = "Properties", IsActive = true};
					container.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(properties, propertiesHandler ??= ApplyProperties));
					var disablePropertiesGrid = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = "DisablePropertiesGrid", Opacity = 0d, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};
					container.Children.Add((global::Microsoft.UI.Xaml.UIElement)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(disablePropertiesGrid, disablePropertiesGridHandler ??= ApplyDisablePropertiesGrid));
					return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(container, propertyGridViewContainerHandler ??= ApplyPropertyGridViewContainer);
				}
			}
		}
	}
}
