namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ24_StyΞ1_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				#pragma warning restore CS0169
				#pragma warning restore CS0649
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var ms_çomponentRoot_c = this;
				var ms_çview_c = new global::Microsoft.UI.Xaml.Controls.StackPanel()
				{
					IsParsing = true,
					Resources = 
					{
						[typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)] = new global::Uno.UI.Xaml.WeakResourceInitializer( __ResourceOwner_1,( object __ResourceOwner_2) => new global::Microsoft.UI.Xaml.Style()
						{TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock), Setters =
						{new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty, Value = 11.0}}}
					)
					}					,
					BorderThickness = global::Microsoft.UI.Xaml.ThicknessHelper.FromLengths(1, 1, 1, 1),
					CornerRadius = global::Microsoft.UI.Xaml.CornerRadiusHelper.FromUniformRadius(4),
					Height = 32,
					Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
					Children = 
					{
						((global::Microsoft.UI.Xaml.Controls.ContentControl)((global::Microsoft.UI.Xaml.Controls.ContentControl)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl()
						{
							IsParsing = true,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
							Margin = global::Microsoft.UI.Xaml.ThicknessHelper.FromLengths(5, 0, 0, 0),
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}, (__p1) =>
						{
							__that._component_0 = __p1;
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, "NotificationIconPositive", isThemeResourceExtension: false, isHotReloadSupported: false, context: Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
						})) as global::Microsoft.UI.Xaml.Controls.ContentControl),
						((global::Microsoft.UI.Xaml.Controls.TextBlock)((global::Microsoft.UI.Xaml.Controls.TextBlock)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
						{
							IsParsing = true,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
							Margin = global::Microsoft.UI.Xaml.ThicknessHelper.FromUniformLengths(8, 0),
							TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
							MaxWidth = 400,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}, (__p1) =>
						{
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{Path = "ToastDescription"});
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
						})) as global::Microsoft.UI.Xaml.Controls.TextBlock)
					}
				};
				var ms_çview = global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ms_çview_c, (__p1) =>
				{
					__that._component_1 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "NotificationBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "NotificationBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
				});

				__rootInstance = ms_çview;
				if(ms_çview is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if(ms_çview is global::Microsoft.UI.Xaml.DependencyObject __depObj)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, __nameScope);
						__nameScope.Owner = __depObj;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.StackPanel _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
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

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isRoot: true);
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				#pragma warning restore CS0169
				#pragma warning restore CS0649
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var ms_çomponentRoot_c = this;
				var ms_çview_c = new global::Microsoft.UI.Xaml.Controls.StackPanel()
				{
					IsParsing = true,
					Resources = 
					{
						[typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)] = new global::Uno.UI.Xaml.WeakResourceInitializer( __ResourceOwner_1,( object __ResourceOwner_2) => new global::Microsoft.UI.Xaml.Style()
						{TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock), Setters =
						{new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty, Value = 11.0}}}
					)
					}					,
					BorderThickness = global::Microsoft.UI.Xaml.ThicknessHelper.FromLengths(1, 1, 1, 1),
					CornerRadius = global::Microsoft.UI.Xaml.CornerRadiusHelper.FromUniformRadius(4),
					Height = 32,
					Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
					Children = 
					{
						((global::Microsoft.UI.Xaml.Controls.ContentControl)((global::Microsoft.UI.Xaml.Controls.ContentControl)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl()
						{
							IsParsing = true,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
							Margin = global::Microsoft.UI.Xaml.ThicknessHelper.FromLengths(5, 0, 0, 0),
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}, (__p1) =>
						{
							__that._component_0 = __p1;
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, "NotificationIconCritical", isThemeResourceExtension: false, isHotReloadSupported: false, context: Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
						})) as global::Microsoft.UI.Xaml.Controls.ContentControl),
						((global::Microsoft.UI.Xaml.Controls.TextBlock)((global::Microsoft.UI.Xaml.Controls.TextBlock)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
						{
							IsParsing = true,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
							Margin = global::Microsoft.UI.Xaml.ThicknessHelper.FromUniformLengths(8, 0),
							TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
							MaxWidth = 400,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}, (__p1) =>
						{
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{Path = "ToastDescription"});
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
						})) as global::Microsoft.UI.Xaml.Controls.TextBlock)
					}
				};
				var ms_çview = global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ms_çview_c, (__p1) =>
				{
					__that._component_1 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "NotificationBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "NotificationBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
				});

				__rootInstance = ms_çview;
				if(ms_çview is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if(ms_çview is global::Microsoft.UI.Xaml.DependencyObject __depObj)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, __nameScope);
						__nameScope.Owner = __depObj;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.StackPanel _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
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

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
		{
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.VisualState Down
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_DownSubject.ElementInstance;
				}
				set
				{
					_DownSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Style _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Style)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Button _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Flyout _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Flyout)_component_5_Holder.Instance;
				}
				set
				{
					_component_5_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_6_Holder.Instance;
				}
				set
				{
					_component_6_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_7_Holder.Instance;
				}
				set
				{
					_component_7_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_8
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance;
				}
				set
				{
					_component_8_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_9
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
				}
				set
				{
					_component_9_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_10
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_10_Holder.Instance;
				}
				set
				{
					_component_10_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_11
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_11_Holder.Instance;
				}
				set
				{
					_component_11_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_12
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_12_Holder.Instance;
				}
				set
				{
					_component_12_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_13
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_13_Holder.Instance;
				}
				set
				{
					_component_13_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_14
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_14_Holder.Instance;
				}
				set
				{
					_component_14_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				#pragma warning restore CS0169
				#pragma warning restore CS0649
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var ms_çcomponentRoot_c = this;
				var ms_çview_c = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Name = @"Root",
					Margin = global::Microsoft.UI.Xaml.ThicknessHelper.FromLengths(1, 2, -1, 0),
					Width = 24,
					Height = 24,
					Children = 
					{
						((global::Microsoft.UI.Xaml.Controls.Button)((global::Microsoft.UI.Xaml.Controls.Button)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button()
						{
							IsParsing = true,
							Resources = 
							{
								["HotReloadFlyoutPresenterStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer( __ResourceOwner_1,new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner( var_HotReloadIcon_XamlApply_c1( __ResourceOwner_1)))
							}							,
							Name = @"HotReloadIcon"
						}, (__p1) =>
						{
							__that._component_1 = __p1;
						})) as global::Microsoft.UI.Xaml.Controls.Button),
						((global::Microsoft.UI.Xaml.Controls.Grid)((global::Microsoft.UI.Xaml.Controls.Grid)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
						{
							IsParsing = true,
							Resources = 
							{
								MergedDictionaries = 
								{
									new global::Microsoft.UI.Xaml.Controls.XamlControlsResourcesV2(),
									global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
									global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml", "Themes/Generic.xaml")
								}
							},
							Children = 
							{
								((global::Microsoft.UI.Xaml.Controls.TeachingTip)((global::Microsoft.UI.Xaml.Controls.TeachingTip)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip()
								{
									IsParsing = true,
									Name = @"PART_LaunchHotReloadTeachingTip",
									Title = "Uno Platform Studio",
									Content = "Sign in or Sign up to access Hot Reload status.",
									ActionButtonContent = @"Open Uno Platform Studio"
								}, (__p1) =>
								{
									__that._component_6 = __p1;
								})) as global::Microsoft.UI.Xaml.Controls.TeachingTip),
								((global::Microsoft.UI.Xaml.Controls.TeachingTip)((global::Microsoft.UI.Xaml.Controls.TeachingTip)global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip()
								{
									IsParsing = true,
									Name = @"PART_MessageHotReloadTeachingTip"
								}, (__p1) =>
								{
									__that._component_7 = __p1;
								})) as global::Microsoft.UI.Xaml.Controls.TeachingTip)
							}
						}, (__p1) =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
						})) as global::Microsoft.UI.Xaml.Controls.Grid)
					}
				};
				var ms_çview = global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ms_çview_c, (__p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					(__p1 as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
				});

				__rootInstance = ms_çview;
				if(ms_çview is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if(ms_çview is global::Microsoft.UI.Xaml.DependencyObject __depObj)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, __nameScope);
						__nameScope.Owner = __depObj;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
				}
				return __rootInstance;
			}
		}
	}
}
