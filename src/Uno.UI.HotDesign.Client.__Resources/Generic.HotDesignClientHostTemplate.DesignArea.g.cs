namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class sc
			{
				internal void etk(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer __p1)
				{
					__that._component_16 = __p1;
					eje.__nameScope.RegisterName("PART_AdornersLayer", __p1);
					__that.PART_AdornersLayer = __p1;

					(__p1).SetBinding(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						ElementName = eje._DesignAreaSubject,
					});

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void etl(global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay __p1)
				{
					__that._component_17 = __p1;
					eje.__nameScope.RegisterName("StoryInteractionOverlay", __p1);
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

				internal void etn(global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer __p1)
				{
					eje.__nameScope.RegisterName("GeneratingAnimatedVisualPlayer", __p1);
					__that.GeneratingAnimatedVisualPlayer = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void eto(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_18 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleMediumTextBlockStyle", isThemeResourceExtension: true, isDelayedStyle: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_FixBackgroundBrush", isThemeResourceExtension: true, isDelayedStyle: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void etp(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					eje.__nameScope.RegisterName("NotificationGeneratingOverlay", __p1);
					__that.NotificationGeneratingOverlay = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void etq(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eje.__nameScope.RegisterName("NotificationGeneratingContainerOverlay", __p1);
					__that.NotificationGeneratingContainerOverlay = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal object etr()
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
						}, global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.sa.edi ?? (global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.sa.edi = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler37(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem.sa.ect.egn))));
					shellControlsChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(breadcrumb, ejg ?? (ejg = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ets))));
					return global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(shellControlsHost, ejh ?? (ejh = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ett)));
				}

				internal void ets(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eje.__nameScope.RegisterName("Breadcrumb", __p1);
					__that.Breadcrumb = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ett(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eje.__nameScope.RegisterName("ShellControlsHost", __p1);
					__that.ShellControlsHost = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void etu(global::Microsoft.UI.Xaml.ElementStub __p1)
				{
					(__p1).Name = "ShellControlsHost";
					eje._ShellControlsHostSubject.ElementInstance = __p1;
				}

				internal void etv(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation __p1)
				{
					eje.__nameScope.RegisterName("DataContextNavigation", __p1);
					__that.DataContextNavigation = __p1;

					(__p1).SetBinding(Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = "DataContextNavigationViewModel",
						});

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void etw(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eje.__nameScope.RegisterName("DataContextNavigationGrid", __p1);
					__that.DataContextNavigationGrid = __p1;

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void etx(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eje.__nameScope.RegisterName("DesignArea", __p1);
					__that.DesignArea = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, (int)(0));
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, (int)(5));

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal void ety(global::Uno.UI.HotDesign.Client.Controls.StoryIntro __p1)
				{
					eje.__nameScope.RegisterName("StoryIntro", __p1);
					__that.StoryIntro = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, (int)(2));

					UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

					(__p1).CreationComplete();
				}

				internal object etz()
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
						}, eji ?? (eji = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(eua)));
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
						}, ejj ?? (ejj = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(eub)));
					appToolsGrid.RowDefinitions.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.RowDefinition
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1d, Microsoft.UI.Xaml.GridUnitType.Star),
						}, ejk ?? (ejk = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler30(euc))));
					appToolsGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1d, Microsoft.UI.Xaml.GridUnitType.Auto),
						});
					appToolsGrid.RowDefinitions.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.RowDefinition
						{
							Height = new global::Microsoft.UI.Xaml.GridLength(1d, Microsoft.UI.Xaml.GridUnitType.Star),
						}, ejl ?? (ejl = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler30(eud))));
					var appToolsChildren = appToolsGrid.Children;
					appToolsChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(ejo ?? (ejo = new global::System.Func<object>(eue))), ejp ?? (ejp = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43(euh))));
					appToolsGrid.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter
						{
							IsParsing = true,
							Name = "LeftMiddleGridSplitter",
							FontSize = 12d,
							ResizeBehavior = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment,
							ResizeDirection = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeDirection.Rows,
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, ejq ?? (ejq = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler56(eui))));
					var appToolsLowerChildren = appToolsGrid.Children;
					appToolsLowerChildren.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(ejt ?? (ejt = new global::System.Func<object>(euj))), eju ?? (eju = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43(eum))));
					toolsContainerChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(appToolsGrid, ejv ?? (ejv = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(eun))));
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
						}, ejw ?? (ejw = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler14(euo)));
					designToolsGrid.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(ejz ?? (ejz = new global::System.Func<object>(eup))), eka ?? (eka = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler43(eus))));
					designToolsHostChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(designToolsGrid, ekb ?? (ekb = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(eut))));
					leftSideChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(toolsContainer, ekc ?? (ekc = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(euu))));
					var overlayChildren = leftSideGrid.Children;
					overlayChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							IsParsing = true,
							Name = "DisableToolboxAndElementsGrid",
							Opacity = 0d,
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, ekd ?? (ekd = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(euv))));
					var agentOverlayChildren = leftSideGrid.Children;
					agentOverlayChildren.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							IsParsing = true,
							Name = "DisableToolboxAndElementsGridByAgent",
							Opacity = 0d,
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, eke ?? (eke = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(euw))));
					return global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(leftSideGrid, ekf ?? (ekf = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(eux)));
				}

				internal void eua(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1)
				{
					eje.__nameScope.RegisterName("LeftSideGridTranslateTransform", __p1);
					__that.LeftSideGridTranslateTransform = __p1;
				}

				internal void eub(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1)
				{
					eje.__nameScope.RegisterName("AppToolsGridTranslateTransform", __p1);
					__that.AppToolsGridTranslateTransform = __p1;
				}

				internal void euc(global::Microsoft.UI.Xaml.Controls.RowDefinition __p1)
				{
					eje.__nameScope.RegisterName("HierarchyRow", __p1);
					__that.HierarchyRow = __p1;
				}

				internal void eud(global::Microsoft.UI.Xaml.Controls.RowDefinition __p1)
				{
					eje.__nameScope.RegisterName("ToolboxRow", __p1);
					__that.ToolboxRow = __p1;
				}
			}
		}
	}
}
