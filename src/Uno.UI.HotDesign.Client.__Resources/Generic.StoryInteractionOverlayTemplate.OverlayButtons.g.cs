#pragma warning disable
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackToStoryGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackToStoryGridVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BackgroundOverlayBrushesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditStoryComponentGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EditStoryComponentGridVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlayButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlayVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_OverlayBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			public __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem()
			{
			}

			private static void ApplyStaticResource(global::Microsoft.UI.Xaml.DependencyObject target, global::Microsoft.UI.Xaml.DependencyProperty property, string resourceKey)
			{
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, property, resourceKey, false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			private static void CompleteElement(global::Microsoft.UI.Xaml.FrameworkElement element)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				element.CreationComplete();
			}

			private static global::Microsoft.UI.Xaml.StateTrigger CreateBoundTrigger(string path)
			{
				var trigger = new global::Microsoft.UI.Xaml.StateTrigger();
				trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath(path) });
				return trigger;
			}

			internal void ApplyEditStoryComponentIcon(global::Microsoft.UI.Xaml.Controls.PathIcon icon)
			{
				_component_0 = icon;
				ApplyStaticResource(icon, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_StoriesEditComponent");
				ApplyStaticResource(icon, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style");
				CompleteElement(icon);
			}

			internal void ApplyEditStoryComponentButton(global::Microsoft.UI.Xaml.Controls.Button button)
			{
				_component_1 = button;
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("EditStoryComponentCommand") });
				ApplyStaticResource(button, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_StoryOverlayTooltipButton");
				CompleteElement(button);
			}

			internal void ApplyEditStoryComponentLabel(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				_component_2 = label;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 1);
				ApplyStaticResource(label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_StoryOverlayButtonLabel");
				CompleteElement(label);
			}

			internal void ApplyEditStoryComponentGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				_component_3 = grid;
				__nameScope.RegisterName("EditStoryComponentGrid", grid);
				EditStoryComponentGrid = grid;
				ApplyStaticResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_StoryOverlayTooltip");
				CompleteElement(grid);
			}

			internal void ApplyBackToStoryIcon(global::Microsoft.UI.Xaml.Controls.PathIcon icon)
			{
				_component_4 = icon;
				ApplyStaticResource(icon, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_BackToStory");
				ApplyStaticResource(icon, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style");
				CompleteElement(icon);
			}

			internal void ApplyBackToStoryButton(global::Microsoft.UI.Xaml.Controls.Button button)
			{
				_component_5 = button;
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("BackToStoryCommand") });
				ApplyStaticResource(button, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_StoryOverlayTooltipButton");
				CompleteElement(button);
			}

			internal void ApplyBackToStoryLabel(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				_component_6 = label;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 1);
				ApplyStaticResource(label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_StoryOverlayButtonLabel");
				CompleteElement(label);
			}

			internal void ApplyBackToStoryGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				_component_7 = grid;
				__nameScope.RegisterName("BackToStoryGrid", grid);
				BackToStoryGrid = grid;
				ApplyStaticResource(grid, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_StoryOverlayTooltip");
				CompleteElement(grid);
			}

			internal void ApplyOverlayBackground(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				__nameScope.RegisterName("PART_OverlayBackground", grid);
				PART_OverlayBackground = grid;

				var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[2];

				var brushesGroup = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "BackgroundOverlayBrushes" };
				var overlayVisibleState = new global::Microsoft.UI.Xaml.VisualState() { Name = "OverlayVisible" };
				overlayVisibleState.StateTriggers.Add(CreateBoundTrigger("IsOverlayVisible"));
				ApplyOverlayVisibleState(overlayVisibleState);
				brushesGroup.States.Add(overlayVisibleState);
				ApplyBackgroundOverlayBrushesGroup(brushesGroup);
				groups[0] = brushesGroup;

				var buttonsGroup = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "OverlayButtons" };
				var editVisibleState = new global::Microsoft.UI.Xaml.VisualState() { Name = "EditStoryComponentGridVisible" };
				editVisibleState.StateTriggers.Add(CreateBoundTrigger("IsEditComponentVisible"));
				ApplyEditStoryComponentGridVisibleState(editVisibleState);
				buttonsGroup.States.Add(editVisibleState);
				var backVisibleState = new global::Microsoft.UI.Xaml.VisualState() { Name = "BackToStoryGridVisible" };
				backVisibleState.StateTriggers.Add(CreateBoundTrigger("IsBackToStoryVisible"));
				ApplyBackToStoryGridVisibleState(backVisibleState);
				buttonsGroup.States.Add(backVisibleState);
				ApplyOverlayButtonsGroup(buttonsGroup);
				groups[1] = buttonsGroup;

				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, groups);
				CompleteElement(grid);
			}

			internal void ApplyOverlayVisibleState(global::Microsoft.UI.Xaml.VisualState state)
			{
				__nameScope.RegisterName("OverlayVisible", state);
				OverlayVisible = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "OverlayVisible";
					state.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_OverlayBackgroundSubject, new global::Microsoft.UI.Xaml.PropertyPath("Background")), Value = "Transparent" });
				});
			}

			internal void ApplyBackgroundOverlayBrushesGroup(global::Microsoft.UI.Xaml.VisualStateGroup group)
			{
				__nameScope.RegisterName("BackgroundOverlayBrushes", group);
				BackgroundOverlayBrushes = group;
			}

			internal void ApplyEditStoryComponentGridVisibleState(global::Microsoft.UI.Xaml.VisualState state)
			{
				__nameScope.RegisterName("EditStoryComponentGridVisible", state);
				EditStoryComponentGridVisible = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "EditStoryComponentGridVisible";
					state.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_EditStoryComponentGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" });
				});
			}

			internal void ApplyBackToStoryGridVisibleState(global::Microsoft.UI.Xaml.VisualState state)
			{
				__nameScope.RegisterName("BackToStoryGridVisible", state);
				BackToStoryGridVisible = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "BackToStoryGridVisible";
					state.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_BackToStoryGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" });
				});
			}

			internal void ApplyOverlayButtonsGroup(global::Microsoft.UI.Xaml.VisualStateGroup group)
			{
				__nameScope.RegisterName("OverlayButtons", group);
				OverlayButtons = group;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ70_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
#pragma warning restore
