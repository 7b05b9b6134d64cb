namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal void ApplyAdornersLayer(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer __p1)
				{
					__that._component_16 = __p1;
					template.__nameScope.RegisterName("PART_AdornersLayer", __p1);
					__that.PART_AdornersLayer = __p1;

					(__p1).SetBinding(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						ElementName = template._DesignAreaSubject,
					});

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyStoryInteractionOverlay(global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay __p1)
				{
					__that._component_17 = __p1;
					template.__nameScope.RegisterName("StoryInteractionOverlay", __p1);
					__that.StoryInteractionOverlay = __p1;

					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay
						.MenuFlyoutPresenterStyleProperty, "HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isDelayedStyle: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay
						.MenuFlyoutItemStyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isDelayedStyle: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					(__p1).SetBinding(Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = "StoryInteractionOverlayViewModel",
						});

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyGeneratingAnimatedVisualPlayer(global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer __p1)
				{
					template.__nameScope.RegisterName("GeneratingAnimatedVisualPlayer", __p1);
					__that.GeneratingAnimatedVisualPlayer = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyTitleTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_18 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleMediumTextBlockStyle", isThemeResourceExtension: true, isDelayedStyle: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_FixBackgroundBrush", isThemeResourceExtension: true, isDelayedStyle: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyNotificationGeneratingOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					template.__nameScope.RegisterName("NotificationGeneratingOverlay", __p1);
					__that.NotificationGeneratingOverlay = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyNotificationGeneratingContainerOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("NotificationGeneratingContainerOverlay", __p1);
					__that.NotificationGeneratingContainerOverlay = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal object BuildShellControlsHost()
				{
					var shellControlsHost = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
						Name = "ShellControlsHost",
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Height = 60d,
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					};
					var shellControlsChildren = shellControlsHost.Children;
					var breadcrumb = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Name = "Breadcrumb",
						Margin = new global::Microsoft.UI.Xaml.Thickness(16d, 8d),
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					};
					breadcrumb.Children.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Core.Controls.DataTemplateBreadcrumb
						{
							IsParsing = true,
						}, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.StateTriggerBindings.dataTemplateBreadcrumbHandler ?? (global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.StateTriggerBindings.dataTemplateBreadcrumbHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler37(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.StateTriggerBindings.Instance.ApplyDataTemplateBreadcrumb))));
					shellControlsChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(breadcrumb, breadcrumbHandler ?? (breadcrumbHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyBreadcrumb))));
					return global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(shellControlsHost, shellControlsHostHandler ?? (shellControlsHostHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyShellControlsHost)));
				}

				internal void ApplyBreadcrumb(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("Breadcrumb", __p1);
					__that.Breadcrumb = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyShellControlsHost(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("ShellControlsHost", __p1);
					__that.ShellControlsHost = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyShellControlsHostStub(global::Microsoft.UI.Xaml.ElementStub __p1)
				{
					(__p1).Name = "ShellControlsHost";
					template._ShellControlsHostSubject.ElementInstance = __p1;
				}

				internal void ApplyDataContextNavigation(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation __p1)
				{
					template.__nameScope.RegisterName("DataContextNavigation", __p1);
					__that.DataContextNavigation = __p1;

					(__p1).SetBinding(Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = "DataContextNavigationViewModel",
						});

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyDataContextNavigationGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("DataContextNavigationGrid", __p1);
					__that.DataContextNavigationGrid = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyDesignArea(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName("DesignArea", __p1);
					__that.DesignArea = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, (int)(0));
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, (int)(5));

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ApplyStoryIntro(global::Uno.UI.HotDesign.Client.Controls.StoryIntro __p1)
				{
					template.__nameScope.RegisterName("StoryIntro", __p1);
					__that.StoryIntro = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, (int)(2));

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal object BuildLeftSideGrid()
				{
					var leftSideGrid = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
						Name = "PART_LeftSideGrid",
						BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 1d, 0d),
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					};
					(leftSideGrid).RenderTransform = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform
						{
							X = 0d,
						}, leftSideGridTranslateTransformHandler ?? (leftSideGridTranslateTransformHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(ApplyLeftSideGridTranslateTransform)));
					var leftSideChildren = leftSideGrid.Children;
					var toolsContainer = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Padding = new global::Microsoft.UI.Xaml.Thickness(0d, 2d, 0d, 0d),
					};
					var toolsContainerChildren = toolsContainer.Children;
					var appToolsGrid = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Name = "AppToolsGrid",
					};
					appToolsGrid.RenderTransform = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform
						{
							X = 0d,
						}, appToolsGridTranslateTransformHandler ?? (appToolsGridTranslateTransformHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(ApplyAppToolsGridTranslateTransform)));
					appToolsGrid.RowDefinitions.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.RowDefinition
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1d, Microsoft.UI.Xaml.GridUnitType.Star),
						}, hierarchyRowHandler ?? (hierarchyRowHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler30(ApplyHierarchyRow))));
					appToolsGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1d, Microsoft.UI.Xaml.GridUnitType.Auto),
						});
					appToolsGrid.RowDefinitions.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.RowDefinition
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1d, Microsoft.UI.Xaml.GridUnitType.Star),
						}, toolboxRowHandler ?? (toolboxRowHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler30(ApplyToolboxRow))));
					var appToolsChildren = appToolsGrid.Children;
					appToolsChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(hierarchyContainerBuilder ?? (hierarchyContainerBuilder = new global::System.Func<object>(BuildMissingHierarchyContainer))), hierarchyContainerStubHandler ?? (hierarchyContainerStubHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43(OnHierarchyContainerStubApply))));
					appToolsGrid.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter
						{
							IsParsing = true,
							Name = "LeftMiddleGridSplitter",
							FontSize = 12d,
							ResizeBehavior = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment,
							ResizeDirection = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeDirection.Rows,
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, leftMiddleGridSplitterHandler ?? (leftMiddleGridSplitterHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler56(OnLeftMiddleGridSplitterApply))));
					var appToolsLowerChildren = appToolsGrid.Children;
					appToolsLowerChildren.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(toolboxContainerBuilder ?? (toolboxContainerBuilder = new global::System.Func<object>(BuildMissingToolboxContainer))), toolboxContainerStubHandler ?? (toolboxContainerStubHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43(OnToolboxContainerStubApply))));
					toolsContainerChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(appToolsGrid, appToolsGridHandler ?? (appToolsGridHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(OnAppToolsGridApply))));
					var designToolsHostChildren = toolsContainer.Children;
					var designToolsGrid = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Name = "DesignToolsGrid",
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					};
					(designToolsGrid).RenderTransform = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform
						{
							X = 0d,
						}, designToolsGridTranslateTransformHandler ?? (designToolsGridTranslateTransformHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(OnDesignToolsGridTranslateTransformApply)));
					designToolsGrid.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(storiesContainerBuilder ?? (storiesContainerBuilder = new global::System.Func<object>(BuildMissingStoriesContainer))), storiesContainerStubHandler ?? (storiesContainerStubHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43(OnStoriesContainerStubApply))));
					designToolsHostChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(designToolsGrid, designToolsGridHandler ?? (designToolsGridHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(OnDesignToolsGridApply))));
					leftSideChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(toolsContainer, toolsContainerHandler ?? (toolsContainerHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyToolsContainer))));
					var overlayChildren = leftSideGrid.Children;
					overlayChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							IsParsing = true,
							Name = "DisableToolboxAndElementsGrid",
							Opacity = 0d,
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, disableToolboxAndElementsGridHandler ?? (disableToolboxAndElementsGridHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(OnDisableToolboxAndElementsGridApply))));
					var agentOverlayChildren = leftSideGrid.Children;
					agentOverlayChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							IsParsing = true,
							Name = "DisableToolboxAndElementsGridByAgent",
							Opacity = 0d,
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, disableToolboxAndElementsGridByAgentHandler ?? (disableToolboxAndElementsGridByAgentHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(OnDisableToolboxAndElementsGridByAgentApply))));
					return global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(leftSideGrid, leftSideGridHandler ?? (leftSideGridHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(OnLeftSideGridApply)));
				}

				internal void ApplyLeftSideGridTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1)
				{
					template.__nameScope.RegisterName("LeftSideGridTranslateTransform", __p1);
					__that.LeftSideGridTranslateTransform = __p1;
				}

				internal void ApplyAppToolsGridTranslateTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1)
				{
					template.__nameScope.RegisterName("AppToolsGridTranslateTransform", __p1);
					__that.AppToolsGridTranslateTransform = __p1;
				}

				internal void ApplyHierarchyRow(global::Microsoft.UI.Xaml.Controls.RowDefinition __p1)
				{
					template.__nameScope.RegisterName("HierarchyRow", __p1);
					__that.HierarchyRow = __p1;
				}

				internal void ApplyToolboxRow(global::Microsoft.UI.Xaml.Controls.RowDefinition __p1)
				{
					template.__nameScope.RegisterName("ToolboxRow", __p1);
					__that.ToolboxRow = __p1;
				}
			}
		}
	}
}
