namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder // Set::Value[0].ContentTemplate
			{
				internal void ApplyHotDesignActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					__owner.__nameScope.RegisterName("HotDesignActive", __p1);
					__that.HotDesignActive = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{

						__p1.Name = "HotDesignActive";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._ExtendedTitleBarSpacerSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._PART_TopToolbarSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._PropertiesSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"IsActive"
							),
							Value = (object)"true"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._ToolboxSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"IsActive"
							),
							Value = (object)"true"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._HierarchySubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"IsActive"
							),
							Value = (object)"true"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._ChatSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"IsActive"
							),
							Value = (object)"true"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._ShellControlsHostSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._FullWindowBackgroundSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});
						__p1.Setters.Add(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
								new global::Microsoft.UI.Xaml.Setter
								{
									Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
										__owner._HotDesignRootGridSubject,
										(global::Microsoft.UI.Xaml.PropertyPath)"Background"
									),
								},
								"HD_CanvasBackgroundBrush",
								GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),
								true,
								false
							)
							.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter =>
							{
								__that._component_59 = setter;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_59, __owner.__nameScope);
								setter.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_CanvasBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							)
						);
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._FullScreenOverlaysGridSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._HotDesignIntroShowInAppHostSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								__owner._NavbarHotDesignIsActiveGridSubject,
								(global::Microsoft.UI.Xaml.PropertyPath)"Visibility"
							),
							Value = (object)"Visible"
						});

						__p1.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
						{
							Children =
							{
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"2",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_60 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_60, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DesignArea");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._DesignAreaSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "(Microsoft.UI.Xaml.Controls:Grid.Column)");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"1",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_62 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_62, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "DesignArea");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._DesignAreaSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "(Microsoft.UI.Xaml.Controls:Grid.ColumnSpan)");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"true",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_63 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_63, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "PART_ZoomContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._PART_ZoomContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "IsActive");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"20",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_64 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_64, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "PART_ZoomContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._PART_ZoomContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "AdditionalMargin");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"true",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_65 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_65, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "Toolbox");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._ToolboxSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "IsActive");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"true",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_66 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_66, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "Properties");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._PropertiesSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "IsActive");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"true",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_67 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_67, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "Hierarchy");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._HierarchySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "IsActive");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"true",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_68 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_68, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "Chat");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._ChatSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "IsActive");
								}
								)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = (object)"true",
										}
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(keyFrame =>
										{
											__that._component_69 = keyFrame;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_69, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "Stories");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, __owner._StoriesSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "IsActive");
								}
								)
								,
							},
						};
					});
				}
			}
		}
	}
}
