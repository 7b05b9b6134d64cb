namespace Uno.UI.HotDesign.Client.__Resources
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ0_StyΞ9_Set_ValΞ0_ConTem
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Name = "RootGrid",
						Opacity = 0d,
						Children =
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Controls.Border
								{
									IsParsing = true,
									Name = "SelectionIndicator",
									CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(2D),
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
									Height = 24D,
									Margin = new global::Microsoft.UI.Xaml.Thickness(0D, 0D, 0D, 0D),
									Width = 2D
								},
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(border =>
								{
									_component_0 = border;
									__nameScope.RegisterName("SelectionIndicator", border);
									SelectionIndicator = border;
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(border, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									border.CreationComplete();
								})),
						}
					},
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(grid =>
					{
						__nameScope.RegisterName("RootGrid", grid);
						RootGrid = grid;
						grid.SetBinding(
							global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
							new global::Microsoft.UI.Xaml.Data.Binding
							{
								Path = (global::Microsoft.UI.Xaml.PropertyPath)"Background",
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
							}
						);
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, new global::Microsoft.UI.Xaml.VisualStateGroup[]
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.VisualStateGroup
								{
									Name = "GridSplitterStates",
									States =
									{
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.VisualState { Name = "Normal" },
											new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(state =>
											{
												__nameScope.RegisterName("Normal", state);
												Normal = state;
											})),
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.VisualState { Name = "PointerOver" },
											new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(state =>
											{
												__nameScope.RegisterName("PointerOver", state);
												PointerOver = state;
												global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
												{
													state.Name = @"PointerOver";
													state.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Opacity"), Value = "1" });
													state.Setters.Add(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_SelectionIndicatorSubject, "Background") }
															, "TextOnAccentFillColorPrimaryBrush"
															, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
															, allowChildOverWrite: true, allowThemeOverWrite: false),
															new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(setter =>
															{
																_component_1 = setter;
																global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_1, __nameScope);
																setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
															}))
													);

													state.Setters.Add(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Background") }
															, "HD_PrimaryBrush"
															, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
															, allowChildOverWrite: true, allowThemeOverWrite: false),
															new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(setter =>
															{
																_component_2 = setter;
																global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_2, __nameScope);
																setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
															}))
													);
												});
											})),
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.VisualState { Name = "Pressed" },
											new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(state =>
											{
												__nameScope.RegisterName("Pressed", state);
												Pressed = state;
												global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
												{
													state.Name = @"Pressed";
													state.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Opacity"), Value = "1" });
													state.Setters.Add(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_SelectionIndicatorSubject, "Background") }
															, "TextOnAccentFillColorPrimaryBrush"
															, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
															, allowChildOverWrite: true, allowThemeOverWrite: false),
															new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(setter =>
															{
																_component_3 = setter;
																global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_3, __nameScope);
																setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
															}))
													);

													state.Setters.Add(
														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
															global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Background") }
															, "HD_PrimaryBrush"
															, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
															, allowChildOverWrite: true, allowThemeOverWrite: false),
															new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(setter =>
															{
																_component_4 = setter;
																global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_4, __nameScope);
																setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
															}))
													);
												});
											})),
									}
								},
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(group =>
								{
									__nameScope.RegisterName("GridSplitterStates", group);
									GridSplitterStates = group;
								})),
						});
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						grid.CreationComplete();
					}));
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject depObj)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(depObj) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(depObj, __nameScope);
						__nameScope.Owner = depObj;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(depObj, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);


			private global::Microsoft.UI.Xaml.Controls.Border _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);


			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);


			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);


			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);


			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GridSplitterStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualStateGroup GridSplitterStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GridSplitterStatesSubject.ElementInstance;
				set => _GridSplitterStatesSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance = value;
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionIndicatorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Border SelectionIndicator
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectionIndicatorSubject.ElementInstance;
				set => _SelectionIndicatorSubject.ElementInstance = value;
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Name = "RootGrid",
						Children =
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Controls.Border
								{
									IsParsing = true,
									Name = "SelectionIndicator",
									CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(1D),
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
									Height = 2D,
									Margin = new global::Microsoft.UI.Xaml.Thickness(0D, 0D, 0D, 0D),
									Width = 24D
								},
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(border =>
								{
									_component_0 = border;
									__nameScope.RegisterName("SelectionIndicator", border);
									SelectionIndicator = border;
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(border, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									border.CreationComplete();
								})),
						}
					},
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(grid =>
					{
						__nameScope.RegisterName("RootGrid", grid);
						RootGrid = grid;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						grid.CreationComplete();
					}));
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject depObj)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(depObj) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(depObj, __nameScope);
						__nameScope.Owner = depObj;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(depObj, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
		}
	}
}
