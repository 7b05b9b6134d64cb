namespace Uno.UI.HotDesign.Client.__Resources
{
	using ApplyExtensions = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class qa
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
					dph.__nameScope.RegisterName("PART_AdornedElementDescription", border);
					__that.PART_AdornedElementDescription = border;
					Microsoft.UI.Xaml.Controls.Grid.SetRow(border, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					border.CreationComplete();
				}

				internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
				{
					dph.__nameScope.RegisterName("PART_MainGrid", grid);
					__that.PART_MainGrid = grid;

					var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[2];

					var loadedStates = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "LoadedStates" };

					var notLoaded = new global::Microsoft.UI.Xaml.VisualState() { Name = "NotLoaded" };
					loadedStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(notLoaded, dpl ??= new ApplyExtensions.XamlApplyHandler7(ApplyNotLoadedState)));

					var loaded = new global::Microsoft.UI.Xaml.VisualState() { Name = "Loaded" };
					loaded.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.doq ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpa)));
					loadedStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(loaded, dpm ??= new ApplyExtensions.XamlApplyHandler7(ApplyLoadedState)));

					groups[0] = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(loadedStates, dpn ??= new ApplyExtensions.XamlApplyHandler8(ApplyLoadedStatesGroup));

					var adornmentStates = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "AdornmentStates" };

					var defaultState = new global::Microsoft.UI.Xaml.VisualState() { Name = "Default" };
					defaultState.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.dor ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpb)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(defaultState, dpp ??= new ApplyExtensions.XamlApplyHandler7(ApplyDefaultState)));

					var hover = new global::Microsoft.UI.Xaml.VisualState() { Name = "Hover" };
					hover.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.dos ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpc)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(hover, dpr ??= new ApplyExtensions.XamlApplyHandler7(ApplyHoverState)));

					var templateElement = new global::Microsoft.UI.Xaml.VisualState() { Name = "TemplateElement" };
					templateElement.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.dot ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpd)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(templateElement, dpu ??= new ApplyExtensions.XamlApplyHandler7(dqz)));

					var preview = new global::Microsoft.UI.Xaml.VisualState() { Name = "Preview" };
					preview.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.dou ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpe)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(preview, dpw ??= new ApplyExtensions.XamlApplyHandler7(drc)));

					var target = new global::Microsoft.UI.Xaml.VisualState() { Name = "Target" };
					target.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.dov ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpf)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(target, dpy ??= new ApplyExtensions.XamlApplyHandler7(dre)));

					var selectionItem = new global::Microsoft.UI.Xaml.VisualState() { Name = "SelectionItem" };
					selectionItem.StateTriggers.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), pz.dow ??= new ApplyExtensions.XamlApplyHandler33(pz.dom.dpg)));
					adornmentStates.States.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(selectionItem, dqa ??= new ApplyExtensions.XamlApplyHandler7(drg)));

					groups[1] = ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(adornmentStates, dqb ??= new ApplyExtensions.XamlApplyHandler8(dri));

					Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					grid.CreationComplete();
				}

				internal void ApplyNotLoadedState(global::Microsoft.UI.Xaml.VisualState state)
				{
					dph.__nameScope.RegisterName("NotLoaded", state);
					__that.NotLoaded = state;
				}

				internal void ApplyLoadedState(global::Microsoft.UI.Xaml.VisualState state)
				{
					dph.__nameScope.RegisterName("Loaded", state);
					__that.Loaded = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "Loaded";
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._PART_MainGridSubject, "Visibility"), Value = "Visible" });
					});
				}

				internal void ApplyLoadedStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup group)
				{
					dph.__nameScope.RegisterName("LoadedStates", group);
					__that.LoadedStates = group;
				}

				internal void ApplyDefaultState(global::Microsoft.UI.Xaml.VisualState state)
				{
					dph.__nameScope.RegisterName("Default", state);
					__that.Default = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "Default";
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._MainBorderRectangleSubject, "StrokeThickness"), Value = "2" });
						var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
							new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._MainBorderRectangleSubject, "Stroke") },
							"HD_PrimaryBrush",
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),
							true,
							false);
						dpo ??= new ApplyExtensions.XamlApplyHandler0(setter =>
						{
							__that._component_5 = setter;
							Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, dph.__nameScope);
							setter.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"HD_PrimaryBrush",
								typeof(object),
								GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						state.Setters.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, dpo));
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Visible" });
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._PART_MarginAreaSubject, "Visibility"), Value = "Visible" });
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._PART_PaddingAreaSubject, "Visibility"), Value = "Visible" });
					});
				}

				internal void ApplyHoverState(global::Microsoft.UI.Xaml.VisualState state)
				{
					dph.__nameScope.RegisterName("Hover", state);
					__that.Hover = state;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
					{
						state.Name = "Hover";
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._MainBorderRectangleSubject, "StrokeThickness"), Value = "1" });
						var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
							new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._MainBorderRectangleSubject, "Stroke") },
							"HD_PrimaryBrush",
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),
							true,
							false);
						dpq ??= new ApplyExtensions.XamlApplyHandler0(setter =>
						{
							__that._component_6 = setter;
							Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, dph.__nameScope);
							setter.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"HD_PrimaryBrush",
								typeof(object),
								GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						state.Setters.Add(ApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, dpq));
						state.Setters.Add(new Microsoft.UI.Xaml.Setter() { Target = new Microsoft.UI.Xaml.TargetPropertyPath(dph._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Collapsed" });
					});
				}
			}
		}
	}
}
