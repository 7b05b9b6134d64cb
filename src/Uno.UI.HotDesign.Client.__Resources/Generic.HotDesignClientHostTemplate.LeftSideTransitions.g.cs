namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal void BuildLeftSideGridOutTransition(global::Microsoft.UI.Xaml.VisualTransition transition)
			{
				_component_96 = transition;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_96, __nameScope);
				transition.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(transition, () => 
				{
					transition.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
					{
						Children = 
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
							{
								From = 0,
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation instance) => 
							{
								_component_97 = instance;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_97, __nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "LeftSideGridTranslateTransform");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _LeftSideGridTranslateTransformSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "X");
								instance.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding
								{
									Path = "NegativeLeftSideWidth"
								});
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							})
							,
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
							{
								KeyFrames = 
								{
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										KeyTime = global::System.TimeSpan.FromTicks(0),
										Value = "Visible",
									}
									,
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										Value = "Collapsed",
									}
									,
									(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame instance) => 
									{
										_component_98 = instance;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_98, __nameScope);
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									})
								}
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames instance) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "PART_LeftSideGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _PART_LeftSideGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "Visibility");
							})
							,
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
							{
								KeyFrames = 
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										KeyTime = global::System.TimeSpan.FromTicks(0),
									}
									,
									(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame instance) => instance.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "LeftSideWidth"
									}))
									,
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										Value = "0",
									}
									,
									(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame instance) => 
									{
										_component_99 = instance;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_99, __nameScope);
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									})
								}
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames instance) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "PART_LeftSideColumnDefinition");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _PART_LeftSideColumnDefinitionSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "Width");
							})
						}
					};
				});
			}

			internal void BuildLeftSideGridInTransition(global::Microsoft.UI.Xaml.VisualTransition transition)
			{
				_component_100 = transition;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_100, __nameScope);
				transition.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(transition, () => 
				{
					transition.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
					{
						Children = 
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
							{
								To = 0,
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation instance) => 
							{
								_component_101 = instance;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_101, __nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "LeftSideGridTranslateTransform");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _LeftSideGridTranslateTransformSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "X");
								instance.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding
								{
									Path = "NegativeLeftSideWidth"
								});
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							})
							,
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
							{
								KeyFrames = 
								{
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										KeyTime = global::System.TimeSpan.FromTicks(0),
										Value = "Visible",
									}
								}
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames instance) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "PART_LeftSideGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _PART_LeftSideGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "Visibility");
							})
							,
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
							{
								KeyFrames = 
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										Value = "Visible",
									}
									,
									(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame instance) => 
									{
										_component_102 = instance;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_102, __nameScope);
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									})
								}
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames instance) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "LeftSideGridSplitter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _LeftSideGridSplitterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "Visibility");
							})
							,
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
							{
								KeyFrames = 
								{
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
									{
										KeyTime = global::System.TimeSpan.FromTicks(0),
									}
									,
									(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame instance) => instance.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "LeftSideWidth"
									}))
								}
							}
							,
							(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames instance) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(instance, "PART_LeftSideColumnDefinition");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(instance, _PART_LeftSideColumnDefinitionSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(instance, "Width");
							})
						}
					};
				});
			}

			internal void BuildLeftSideHiddenState(global::Microsoft.UI.Xaml.VisualState state)
			{
				__nameScope.RegisterName("LeftSideHiddenState", state);
				LeftSideHiddenState = state;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () => 
				{
					state.Name = "LeftSideHiddenState";
					state.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Setter
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_LeftSideGridTranslateTransformSubject, "X")
					}
					,
					(global::Microsoft.UI.Xaml.Setter a) => 
					{
						a.SetBinding("Value", new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = "NegativeLeftSideWidth"
						});
					}
					));
					state.Setters.Add(new global::Microsoft.UI.Xaml.Setter
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_LeftSideGridSplitterSubject, "Visibility"),
						Value = "Collapsed"
					});
					state.Setters.Add(new global::Microsoft.UI.Xaml.Setter
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_LeftSideGridSubject, "Visibility"),
						Value = "Collapsed"
					});
					state.Setters.Add(new global::Microsoft.UI.Xaml.Setter
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_LeftSideColumnDefinitionSubject, "Width"),
						Value = "0"
					});
				});
			}
		}
	}
}
