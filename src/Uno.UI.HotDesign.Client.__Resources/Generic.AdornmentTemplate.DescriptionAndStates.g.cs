namespace Uno.UI.HotDesign.Client.__Resources
{
	using ApplyExtensions = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal void ApplyDescriptionTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
				{
					__that._component_3 = textBlock;
					textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AdornedElementDescription" });
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
											textBlock,
											global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
											"HD_AdornmentDescriptionTextBlockStyle",
											isThemeResourceExtension: false, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
											textBlock,
											global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
											"TextOnAccentFillColorPrimaryBrush",
											isThemeResourceExtension: true, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					textBlock.CreationComplete();
				}

				internal void ApplyDescriptionBorder(global::Microsoft.UI.Xaml.Controls.Border border)
				{
					__that._component_4 = border;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
											border,
											global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
											"HD_PrimaryBrush",
											isThemeResourceExtension: true, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					border.CreationComplete();
				}

				internal void ApplyAdornedElementDescription(global::Microsoft.UI.Xaml.Controls.Border border)
				{
					template.__nameScope.RegisterName("PART_AdornedElementDescription", border);
					__that.PART_AdornedElementDescription = border;
					Microsoft.UI.Xaml.Controls.Grid.SetRow(border, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					border.CreationComplete();
				}

				internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					template.__nameScope.RegisterName("PART_MainGrid", grid);
					__that.PART_MainGrid = grid;

					var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[2];

					var loadedStates = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "LoadedStates" };

					var notLoaded = new global::Microsoft.UI.Xaml.VisualState() { Name = "NotLoaded" };
					loadedStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(notLoaded, notLoadedStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyNotLoadedState)));

					var loaded = new global::Microsoft.UI.Xaml.VisualState() { Name = "Loaded" };
					loaded.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.loadedStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplyLoadedStateTrigger)));
					loadedStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(loaded, loadedStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyLoadedState)));

					groups[0] = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(loadedStates, loadedStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyLoadedStatesGroup));

					var adornmentStates = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "AdornmentStates" };

					var defaultState = new global::Microsoft.UI.Xaml.VisualState() { Name = "Default" };
					defaultState.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.defaultStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplyDefaultStateTrigger)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(defaultState, defaultStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyDefaultState)));

					var hover = new global::Microsoft.UI.Xaml.VisualState() { Name = "Hover" };
					hover.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.hoverStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplyHoverStateTrigger)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(hover, hoverStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyHoverState)));

					var templateElement = new global::Microsoft.UI.Xaml.VisualState() { Name = "TemplateElement" };
					templateElement.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.templateElementStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplyTemplateElementStateTrigger)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(templateElement, templateElementStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyTemplateElementState)));

					var preview = new global::Microsoft.UI.Xaml.VisualState() { Name = "Preview" };
					preview.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.previewStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplyPreviewStateTrigger)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(preview, previewStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyPreviewState)));

					var target = new global::Microsoft.UI.Xaml.VisualState() { Name = "Target" };
					target.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.targetStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplyTargetStateTrigger)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(target, targetStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplyTargetState)));

					var selectionItem = new global::Microsoft.UI.Xaml.VisualState() { Name = "SelectionItem" };
					selectionItem.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), StateTriggerHandlers.selectionItemStateTriggerHandler ??= new ApplyExtensions.XamlApplyHandler33(StateTriggerHandlers.Instance.ApplySelectionItemStateTrigger)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(selectionItem, selectionItemStateHandler ??= new ApplyExtensions.XamlApplyHandler7(ApplySelectionItemState)));

					groups[1] = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(adornmentStates, adornmentStatesGroupHandler ??= new ApplyExtensions.XamlApplyHandler8(ApplyAdornmentStatesGroup));

					Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyNotLoadedState(global::Microsoft.UI.Xaml.VisualState state)
				{
					template.__nameScope.RegisterName("NotLoaded", state);
					__that.NotLoaded = state;
				}

				internal void ApplyLoadedState(global::Microsoft.UI.Xaml.VisualState state)
				{
					template.__nameScope.RegisterName("Loaded", state);
					__that.Loaded = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "Loaded";
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._PART_MainGridSubject, "Visibility"), Value = "Visible" });
					});
				}

				internal void ApplyLoadedStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					template.__nameScope.RegisterName("LoadedStates", group);
					__that.LoadedStates = group;
				}

				internal void ApplyDefaultState(global::Microsoft.UI.Xaml.VisualState state)
				{
					template.__nameScope.RegisterName("Default", state);
					__that.Default = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "Default";
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._MainBorderRectangleSubject, "StrokeThickness"), Value = "2" });
						var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
							new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._MainBorderRectangleSubject, "Stroke") },
							"HD_PrimaryBrush",
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),
							true,
							false);
						defaultSetterHandler ??= new ApplyExtensions.XamlApplyHandler0(setter =>
						{
							__that._component_5 = setter;
							Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, template.__nameScope);
							setter.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"HD_PrimaryBrush",
								typeof(object),
								GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						state.Setters.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, defaultSetterHandler));
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Visible" });
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._PART_MarginAreaSubject, "Visibility"), Value = "Visible" });
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._PART_PaddingAreaSubject, "Visibility"), Value = "Visible" });
					});
				}

				internal void ApplyHoverState(global::Microsoft.UI.Xaml.VisualState state)
				{
					template.__nameScope.RegisterName("Hover", state);
					__that.Hover = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "Hover";
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._MainBorderRectangleSubject, "StrokeThickness"), Value = "1" });
						var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
							new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._MainBorderRectangleSubject, "Stroke") },
							"HD_PrimaryBrush",
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),
							true,
							false);
						hoverSetterHandler ??= new ApplyExtensions.XamlApplyHandler0(setter =>
						{
							__that._component_6 = setter;
							Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, template.__nameScope);
							setter.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"HD_PrimaryBrush",
								typeof(object),
								GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						state.Setters.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, hoverSetterHandler));
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(template._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Collapsed" });
					});
				}
			}
		}
	}
}
