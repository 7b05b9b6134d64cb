namespace Uno.UI.HotDesign.Client.__Resources
{
	using global::System;
	using global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Media.Animation;

	#pragma warning disable 105, 108, 114

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			private static object GetDictionaryParseContext()
			{
				return GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
			}

			private static Duration ResolveLongAnimationDuration()
			{
				return (Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"LongAnimationDuration", typeof(Duration), GetDictionaryParseContext());
			}

			private static void ApplyLongAnimationDuration(DependencyObject target, DependencyProperty property)
			{
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, property, (object)"LongAnimationDuration", false, false, GetDictionaryParseContext());
			}

			private void AttachNameScope(object component)
			{
				NameScope.SetNameScope((DependencyObject)component, (global::Microsoft.UI.Xaml.Markup.INameScope)__nameScope);
			}

			private static Binding CreateRightSideWidthBinding()
			{
				return new Binding() { Path = (PropertyPath)"RightSideWidth" };
			}

			internal void ApplyRightSideVisibleTransition(VisualTransition transition)
			{
				_component_89 = transition;
				AttachNameScope(_component_89);
				transition.GeneratedDuration = ResolveLongAnimationDuration();
				global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(transition, new Action(() =>
				{
					var storyboard = new Storyboard();

					var slideAnimation = new DoubleAnimation();
					slideAnimation.To = 0d;
					storyboard.Children.Add((Timeline)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(slideAnimation, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((DoubleAnimation animation) =>
					{
						_component_90 = animation;
						AttachNameScope(_component_90);
						Storyboard.SetTargetName(animation, "RightSideGridTranslateTransform");
						Storyboard.SetTarget(animation, _RightSideGridTranslateTransformSubject);
						Storyboard.SetTargetProperty(animation, "X");
						animation.SetBinding(DoubleAnimation.FromProperty, CreateRightSideWidthBinding());
						ApplyLongAnimationDuration(animation, Timeline.DurationProperty);
					})));

					var gridVisibilityAnimation = new ObjectAnimationUsingKeyFrames();
					gridVisibilityAnimation.KeyFrames.Add(new DiscreteObjectKeyFrame()
					{
						KeyTime = (KeyTime)TimeSpan.Zero,
						Value = "Visible"
					});
					storyboard.Children.Add((Timeline)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gridVisibilityAnimation, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((ObjectAnimationUsingKeyFrames animation) =>
					{
						Storyboard.SetTargetName(animation, "PART_RightSideGrid");
						Storyboard.SetTarget(animation, _PART_RightSideGridSubject);
						Storyboard.SetTargetProperty(animation, "Visibility");
					})));

					var splitterVisibilityAnimation = new ObjectAnimationUsingKeyFrames();
					var splitterKeyFrame = new DiscreteObjectKeyFrame();
					splitterKeyFrame.Value = "Visible";
					splitterVisibilityAnimation.KeyFrames.Add((ObjectKeyFrame)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(splitterKeyFrame, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((DiscreteObjectKeyFrame keyFrame) =>
					{
						_component_91 = keyFrame;
						AttachNameScope(_component_91);
						ApplyLongAnimationDuration(keyFrame, ObjectKeyFrame.KeyTimeProperty);
					})));
					storyboard.Children.Add((Timeline)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(splitterVisibilityAnimation, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((ObjectAnimationUsingKeyFrames animation) =>
					{
						Storyboard.SetTargetName(animation, "RightSideGridSplitter");
						Storyboard.SetTarget(animation, _RightSideGridSplitterSubject);
						Storyboard.SetTargetProperty(animation, "Visibility");
					})));

					var columnWidthAnimation = new ObjectAnimationUsingKeyFrames();
					var columnWidthKeyFrame = new DiscreteObjectKeyFrame();
					columnWidthKeyFrame.KeyTime = (KeyTime)TimeSpan.Zero;
					columnWidthAnimation.KeyFrames.Add((ObjectKeyFrame)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(columnWidthKeyFrame, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((DiscreteObjectKeyFrame keyFrame) =>
					{
						keyFrame.SetBinding(ObjectKeyFrame.ValueProperty, CreateRightSideWidthBinding());
					})));
					storyboard.Children.Add((Timeline)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(columnWidthAnimation, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((ObjectAnimationUsingKeyFrames animation) =>
					{
						Storyboard.SetTargetName(animation, "PART_RightSideColumnDefinition");
						Storyboard.SetTarget(animation, _PART_RightSideColumnDefinitionSubject);
						Storyboard.SetTargetProperty(animation, "Width");
					})));

					transition.Storyboard = storyboard;
				}));
			}

			internal void ApplyRightSideHiddenState(VisualState state)
			{
				__nameScope.RegisterName("RightSideHiddenState", (object)state);
				RightSideHiddenState = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, new Action(() =>
				{
					state.Name = "RightSideHiddenState";
					var translateSetter = new Setter() { Target = new TargetPropertyPath((object)_RightSideGridTranslateTransformSubject, (PropertyPath)"X") };
					state.Setters.Add((SetterBase)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(translateSetter, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((Setter setter) =>
					{
						setter.SetBinding("Value", CreateRightSideWidthBinding());
					})));
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_RightSideGridSplitterSubject, (PropertyPath)"Visibility"), Value = "Collapsed" });
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_PART_RightSideGridSubject, (PropertyPath)"Visibility"), Value = "Collapsed" });
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_PART_RightSideColumnDefinitionSubject, (PropertyPath)"Width"), Value = "0" });
				}));
			}

			internal void ApplyRightSideVisibleState(VisualState state)
			{
				__nameScope.RegisterName("RightSideVisibleState", (object)state);
				RightSideVisibleState = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, new Action(() =>
				{
					state.Name = "RightSideVisibleState";
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_RightSideGridTranslateTransformSubject, (PropertyPath)"X"), Value = "0" });
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_PART_RightSideGridSubject, (PropertyPath)"Visibility"), Value = "Visible" });
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_RightSideGridSplitterSubject, (PropertyPath)"Visibility"), Value = "Visible" });
					var widthSetter = new Setter() { Target = new TargetPropertyPath((object)_PART_RightSideColumnDefinitionSubject, (PropertyPath)"Width") };
					state.Setters.Add((SetterBase)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(widthSetter, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((Setter setter) =>
					{
						setter.SetBinding("Value", CreateRightSideWidthBinding());
					})));
				}));
			}

			internal void ApplyRightSideStates(VisualStateGroup group)
			{
				__nameScope.RegisterName("RightSideStates", (object)group);
				RightSideStates = group;
			}

			internal void ApplyPropertyGridHiddenTransition(VisualTransition transition)
			{
				_component_92 = transition;
				AttachNameScope(_component_92);
				transition.GeneratedDuration = ResolveLongAnimationDuration();
				global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(transition, new Action(() =>
				{
					var storyboard = new Storyboard();
					var visibilityAnimation = new ObjectAnimationUsingKeyFrames();
					var collapsedKeyFrame = new DiscreteObjectKeyFrame();
					collapsedKeyFrame.Value = "Collapsed";
					visibilityAnimation.KeyFrames.Add((ObjectKeyFrame)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(collapsedKeyFrame, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((DiscreteObjectKeyFrame keyFrame) =>
					{
						_component_93 = keyFrame;
						AttachNameScope(_component_93);
						ApplyLongAnimationDuration(keyFrame, ObjectKeyFrame.KeyTimeProperty);
					})));
					storyboard.Children.Add((Timeline)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((ObjectAnimationUsingKeyFrames animation) =>
					{
						Storyboard.SetTargetName(animation, "PropertyGridViewContainer");
						Storyboard.SetTarget(animation, _PropertyGridViewContainerSubject);
						Storyboard.SetTargetProperty(animation, "Visibility");
					})));
					transition.Storyboard = storyboard;
				}));
			}

			internal void ApplyChatHiddenTransition(VisualTransition transition)
			{
				_component_94 = transition;
				AttachNameScope(_component_94);
				transition.GeneratedDuration = ResolveLongAnimationDuration();
				global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(transition, new Action(() =>
				{
					var storyboard = new Storyboard();
					var visibilityAnimation = new ObjectAnimationUsingKeyFrames();
					var collapsedKeyFrame = new DiscreteObjectKeyFrame();
					collapsedKeyFrame.Value = "Collapsed";
					visibilityAnimation.KeyFrames.Add((ObjectKeyFrame)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(collapsedKeyFrame, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((DiscreteObjectKeyFrame keyFrame) =>
					{
						_component_95 = keyFrame;
						AttachNameScope(_component_95);
						ApplyLongAnimationDuration(keyFrame, ObjectKeyFrame.KeyTimeProperty);
					})));
					storyboard.Children.Add((Timeline)Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((ObjectAnimationUsingKeyFrames animation) =>
					{
						Storyboard.SetTargetName(animation, "ChatViewContainer");
						Storyboard.SetTarget(animation, _ChatViewContainerSubject);
						Storyboard.SetTargetProperty(animation, "Visibility");
					})));
					transition.Storyboard = storyboard;
				}));
			}

			internal void ApplyRightSideToolsNone(VisualState state)
			{
				__nameScope.RegisterName("RightSideToolsNone", (object)state);
				RightSideToolsNone = state;
			}

			internal void ApplyRightSideToolsAgentVisible(VisualState state)
			{
				__nameScope.RegisterName("RightSideToolsAgentVisible", (object)state);
				RightSideToolsAgentVisible = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, new Action(() =>
				{
					state.Name = "RightSideToolsAgentVisible";
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_ChatViewContainerSubject, (PropertyPath)"Visibility"), Value = "Visible" });
				}));
			}

			internal void ApplyRightSideToolsPropertiesVisible(VisualState state)
			{
				__nameScope.RegisterName("RightSideToolsPropertiesVisible", (object)state);
				RightSideToolsPropertiesVisible = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, new Action(() =>
				{
					state.Name = "RightSideToolsPropertiesVisible";
					state.Setters.Add(new Setter() { Target = new TargetPropertyPath((object)_PropertyGridViewContainerSubject, (PropertyPath)"Visibility"), Value = "Visible" });
				}));
			}

			internal void ApplyRightSideToolStates(VisualStateGroup group)
			{
				__nameScope.RegisterName("RightSideToolStates", (object)group);
				RightSideToolStates = group;
			}
		}
	}
}
