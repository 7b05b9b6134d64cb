#pragma warning disable 109 // Remove the CS0109 warnings that can occur on every call to InitializeComponent in UI++

namespace Uno.UI.HotDesign.Client.__Resources
{
	using static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;

	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1
				, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, RowDefinitions = { new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star), }, new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, }, ColumnDefinitions = { new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star), }, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, }, Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Name = "DeviceOutSide", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Child = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Name = "MetalEdgeStrokeOutSide", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Child = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
												new global::Uno.UI.HotDesign.Controls.ShadowControl() { IsParsing = true, Name = "DeviceDeviceOuterEdgeShadow", BlurRadius = 0, OffsetX = 0, OffsetY = 0, Margin = new global::Microsoft.UI.Xaml.Thickness(0d), ShadowOpacity = 0d, HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, IsInner = true, Content = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
														new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "DeviceDeviceOuterEdgeBackground", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Name = "MetalEdgeBackground", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed }, new XamlApplyHandler32(__that.__Apply32)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "MetalEdgeSpace", Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																		new global::Uno.UI.HotDesign.Controls.ShadowControl() { IsParsing = true, Name = "SurfaceBackgroundShadow", BlurRadius = 0, OffsetX = 0, OffsetY = 0, ShadowOpacity = 0d, HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, IsInner = false, Content = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																				new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "SurfaceBackground", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																						new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Name = "SurfaceBackgroundSolid", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed }, new XamlApplyHandler32(__that.__Apply33)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																						new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Name = "SurfaceBackgroundGradient", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed }, new XamlApplyHandler32(__that.__Apply34)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																						new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Name = "BlackScreenEdge", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Child = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																								new global::Microsoft.UI.Xaml.Controls.ContentPresenter() { IsParsing = true }, new XamlApplyHandler27((__p1) =>
																							{
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"HorizontalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"VerticalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplateSelector", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ContentTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								 __p1.SetBinding(
																									global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty, 
																									new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"CornerRadius", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
																								);
																								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																								__p1.CreationComplete();
																							})) }, new XamlApplyHandler5(__that.__Apply35)) }, }, new XamlApplyHandler6(__that.__Apply36)) }, new XamlApplyHandler40(__that.__Apply37)) }, }, new XamlApplyHandler6(__that.__Apply38)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
													new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "GridAntennas", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, RowDefinitions = { new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star), }, new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, }, ColumnDefinitions = { new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star), }, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto), }, }, Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 3d, Height = 4d, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(50d, 0d, 0d, 0d) }, new XamlApplyHandler32(__that.__Apply39)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 3d, Height = 4d, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 50d, 0d) }, new XamlApplyHandler32(__that.__Apply40)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 4d, Height = 3d, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 50d, 0d, 0d) }, new XamlApplyHandler32(__that.__Apply41)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 3d, Height = 4d, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 50d, 0d) }, new XamlApplyHandler32(__that.__Apply42)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 3d, Height = 4d, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom, Margin = new global::Microsoft.UI.Xaml.Thickness(50d, 0d, 0d, 0d) }, new XamlApplyHandler32(__that.__Apply43)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 4d, Height = 3d, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 50d) }, new XamlApplyHandler32(__that.__Apply44)) }, }, new XamlApplyHandler6(__that.__Apply45)) }, }, new XamlApplyHandler6(__that.__Apply46)), }, new XamlApplyHandler40(__that.__Apply47)), }, new XamlApplyHandler5(__that.__Apply48)), }, new XamlApplyHandler5(__that.__Apply49)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "BottomButtons", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0d, 0d, 2d, 2d), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 60d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 2d, Width = 28d }, new XamlApplyHandler32(__that.__Apply50)) }, }, new XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0d, 0d, 2d, 2d), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 16d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 2d, Width = 28d }, new XamlApplyHandler32(__that.__Apply51)) }, }, new XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})), }, }, new XamlApplyHandler6(__that.__Apply52)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "LeftButtons", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(2d, 0d, 0d, 2d), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 120d, 0d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 40d, Width = 2d }, new XamlApplyHandler32(__that.__Apply53)) }, }, new XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})), }, }, new XamlApplyHandler6(__that.__Apply54)), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "RightButtons", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0d, 2d, 2d, 0d), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 120d, 0d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 60d, Width = 2d }, new XamlApplyHandler32(__that.__Apply55)) }, }, new XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})), Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0d, 2d, 2d, 0d), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 184d, 0d, 0d), Children = { Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 60d, Width = 2d }, new XamlApplyHandler32(__that.__Apply56)) }, }, new XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})), }, }, new XamlApplyHandler6(__that.__Apply57)), }, }, new XamlApplyHandler6(__that.__Apply58));
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null) 
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}
		}

	}
}

#pragma warning restore 109
