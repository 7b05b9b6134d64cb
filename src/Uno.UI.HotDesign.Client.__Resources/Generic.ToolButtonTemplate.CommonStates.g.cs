using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;

namespace Uno.UI.HotDesign.Client.__Resources
{
	using XamlApplyExtensions = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem
		{
			private void ApplyRootGrid(Grid grid)
			{
				grid.SetBinding(FrameworkElement.MarginProperty, new Binding
				{
					Path = new PropertyPath("Margin"),
					RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent)
				});

				var commonStates = new VisualStateGroup { Name = "CommonStates" };
				commonStates.States.Add(XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new VisualState { Name = "Normal" },
					(XamlApplyExtensions.XamlApplyHandler7)ApplyNormalState));
				commonStates.States.Add(XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new VisualState { Name = "PointerOver" },
					(XamlApplyExtensions.XamlApplyHandler7)ApplyPointerOverState));
				commonStates.States.Add(XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new VisualState { Name = "Pressed" },
					(XamlApplyExtensions.XamlApplyHandler7)ApplyPressedState));
				commonStates.States.Add(XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new VisualState { Name = "Disabled" },
					(XamlApplyExtensions.XamlApplyHandler7)ApplyDisabledState));

				var groups = new VisualStateGroup[]
				{
					XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						commonStates,
						(XamlApplyExtensions.XamlApplyHandler8)ApplyCommonStatesGroup)
				};
				VisualStateManager.SetVisualStateGroups(grid, groups);

				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				grid.CreationComplete();
			}

			private void ApplyNormalState(VisualState state)
			{
				__nameScope.RegisterName("Normal", state);
				Normal = state;
			}

			private void ApplyPointerOverState(VisualState state)
			{
				__nameScope.RegisterName("PointerOver", state);
				PointerOver = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "PointerOver";
					var storyboard = new Storyboard();
					storyboard.Children.Add(CreateContentPresenterAnimation("Background", "SubtleFillColorSecondaryBrush", frame => _component_0 = frame));
					storyboard.Children.Add(CreateContentPresenterAnimation("BorderBrush", "SubtleFillColorSecondaryBrush", frame => _component_2 = frame));
					storyboard.Children.Add(CreateContentPresenterAnimation("Foreground", "ButtonForegroundPointerOver", frame => _component_3 = frame));
					state.Storyboard = storyboard;
				});
			}

			private void ApplyPressedState(VisualState state)
			{
				__nameScope.RegisterName("Pressed", state);
				Pressed = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "Pressed";
					var storyboard = new Storyboard();
					storyboard.Children.Add(CreateContentPresenterAnimation("Background", "SubtleFillColorTertiaryBrush", frame => _component_4 = frame));
					storyboard.Children.Add(CreateContentPresenterAnimation("BorderBrush", "SubtleFillColorTertiaryBrush", frame => _component_5 = frame));
					storyboard.Children.Add(CreateContentPresenterAnimation("Foreground", "ButtonForegroundPressed", frame => _component_6 = frame));
					state.Storyboard = storyboard;
				});
			}

			private ObjectAnimationUsingKeyFrames CreateContentPresenterAnimation(string targetProperty, string brushKey, Action<DiscreteObjectKeyFrame> storeComponent)
			{
				var animation = new ObjectAnimationUsingKeyFrames();
				var keyFrame = new DiscreteObjectKeyFrame { KeyTime = TimeSpan.FromTicks(0L) };
				animation.KeyFrames.Add(XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					keyFrame,
					(XamlApplyExtensions.XamlApplyHandler28)(frame =>
					{
						storeComponent(frame);
						NameScope.SetNameScope(frame, __nameScope);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							frame,
							ObjectKeyFrame.ValueProperty,
							brushKey,
							true,
							false,
							GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					})));

				return XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					animation,
					(XamlApplyExtensions.XamlApplyHandler29)(target =>
					{
						Storyboard.SetTargetName(target, "ContentPresenter");
						Storyboard.SetTarget(target, _ContentPresenterSubject);
						Storyboard.SetTargetProperty(target, targetProperty);
					}));
			}
		}
	}
}
