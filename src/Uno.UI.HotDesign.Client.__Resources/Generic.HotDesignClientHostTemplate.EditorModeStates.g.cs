#pragma warning disable 618 // Ignore obsolete elements
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			public __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem() : base()
			{
			}

			internal void Set_Internal_SetValue_601_473(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("InPlaceEditor", __p1);
				__that.InPlaceEditor = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "InPlaceEditor";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_OverlayGridSubject, "BorderThickness"), Value = "1" });
					__p1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_OverlayGridSubject, "BorderBrush") }, "HD_TemplateBackgroundBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(d =>
						{
							__that._component_83 = d;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_83, __nameScope);
							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TemplateBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						})));
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_ContentOverlaySubject, "Visibility"), Value = "Visible" });
					__p1.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
					{
						Children =
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation() { To = 1D },
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19(animation =>
								{
									__that._component_84 = animation;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_84, __nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "TemplateEditorModeBackground");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, _TemplateEditorModeBackgroundSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								}))
						}
					};
				});
			}

			internal void Set_Internal_SetValue_604_420(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("EditorModes", __p1);
				__that.EditorModes = __p1;
			}

			internal void Set_Internal_SetValue_605_439(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("NotEmptyBreadcrumbState", __p1);
				__that.NotEmptyBreadcrumbState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "NotEmptyBreadcrumbState";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_BreadcrumbSubject, "Visibility"), Value = "Visible" });
				});
			}

			internal void Set_Internal_SetValue_607_444(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("BreadbrumbStates", __p1);
				__that.BreadbrumbStates = __p1;
			}

			internal void Set_Internal_SetValue_609_453(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("ShowDataContextNavigationState", __p1);
				__that.ShowDataContextNavigationState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "ShowDataContextNavigationState";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_DataContextNavigationSubject, "Visibility"), Value = "Visible" });
				});
			}

			internal void Set_Internal_SetValue_612_474(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("ShowDataContextNavigationStates", __p1);
				__that.ShowDataContextNavigationStates = __p1;
			}

			internal void Set_Internal_SetValue_615_456(global::Microsoft.UI.Xaml.VisualTransition __p1)
			{
				__that._component_85 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_85, __nameScope);
				__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
				{
					__p1.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
					{
						Children =
						{
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation() { From = 0D },
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19(animation =>
								{
									__that._component_86 = animation;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_86, __nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "RightSideGridTranslateTransform");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, _RightSideGridTranslateTransformSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "X");
									animation.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "RightSideWidth" });
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								})),
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() { KeyTime = global::System.TimeSpan.FromTicks(0L), Value = "Visible" },
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() { Value = "Collapsed" },
											new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
											{
												__that._component_87 = keyFrame;
												global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_87, __nameScope);
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
											}))
									}
								},
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "PART_RightSideGrid");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, _PART_RightSideGridSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								})),
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
								{
									KeyFrames =
									{
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() { KeyTime = global::System.TimeSpan.FromTicks(0L) },
											new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
											{
												keyFrame.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "RightSideWidth" });
											})),
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
											new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() { Value = "0" },
											new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
											{
												__that._component_88 = keyFrame;
												global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_88, __nameScope);
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
											}))
									}
								},
								new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "PART_RightSideColumnDefinition");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, _PART_RightSideColumnDefinitionSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Width");
								}))
						}
					};
				});
			}
		}
	}
}
