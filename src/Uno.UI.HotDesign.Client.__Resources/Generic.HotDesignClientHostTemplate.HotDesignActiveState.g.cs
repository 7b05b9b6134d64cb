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
							.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(e =>
							{
								__that._component_59 = e;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_59, __owner.__nameScope);
								e.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_CanvasBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(f =>
										{
											__that._component_60 = f;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_60, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(f, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(i =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(i, "DesignArea");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(i, __owner._DesignAreaSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(i, "(Microsoft.UI.Xaml.Controls:Grid.Column)");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(m =>
										{
											__that._component_62 = m;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_62, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(m, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(n =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(n, "DesignArea");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(n, __owner._DesignAreaSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(n, "(Microsoft.UI.Xaml.Controls:Grid.ColumnSpan)");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(o =>
										{
											__that._component_63 = o;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_63, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(p =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(p, "PART_ZoomContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(p, __owner._PART_ZoomContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(p, "IsActive");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(r =>
										{
											__that._component_64 = r;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_64, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(r, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(s =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(s, "PART_ZoomContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(s, __owner._PART_ZoomContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(s, "AdditionalMargin");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(t =>
										{
											__that._component_65 = t;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_65, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(t, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(x =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(x, "Toolbox");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(x, __owner._ToolboxSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(x, "IsActive");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(y =>
										{
											__that._component_66 = y;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_66, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(y, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(@as =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(@as, "Properties");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(@as, __owner._PropertiesSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(@as, "IsActive");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(by =>
										{
											__that._component_67 = by;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_67, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(by, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ct =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(ct, "Hierarchy");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(ct, __owner._HierarchySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(ct, "IsActive");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(dm =>
										{
											__that._component_68 = dm;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_68, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(dm, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(dt =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(dt, "Chat");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(dt, __owner._ChatSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(dt, "IsActive");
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
										.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(et =>
										{
											__that._component_69 = et;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_69, __owner.__nameScope);
											ResourceResolverSingleton.Instance.ApplyResource(et, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongPlusAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										}
										)
										,
									},
								}
								.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fe =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(fe, "Stories");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(fe, __owner._StoriesSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(fe, "IsActive");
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
