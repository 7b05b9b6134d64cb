#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			void RegisterHotDesignActiveNoZoomState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("HotDesignActiveNoZoom", __p1);
				__that.HotDesignActiveNoZoom = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"HotDesignActiveNoZoom";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_ShellControlsHostSubject,
								"Visibility"),
							Value = "Collapsed",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_FullWindowBackgroundSubject,
								"Visibility"),
							Value = "Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_FullScreenOverlaysGridSubject,
								"Visibility"),
							Value = "Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_ExternalWindowIntroPromptOverlaySubject,
								"Visibility"),
							Value = "Visible",
						});
					}
				);
			}

			void RegisterHotDesignStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("HotDesignStates", __p1);
				__that.HotDesignStates = __p1;
			}

			void RegisterDesignModeActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("DesignModeActive", __p1);
				__that.DesignModeActive = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"DesignModeActive";
						__p1.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
						{
							Children =
							{
								new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
								{
									To = 0D,
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyToolboxFadeOutAnimation)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
								{
									To = 0D,
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyPropertiesFadeOutAnimation)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											KeyTime = global::System.TimeSpan.FromTicks(0),
											Value = "Visible",
										},
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = "Collapsed",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyToolboxHideKeyFrame)
										,
									},
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyToolboxVisibilityAnimation)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames
								{
									KeyFrames =
									{
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											KeyTime = global::System.TimeSpan.FromTicks(0),
											Value = "Visible",
										},
										new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
										{
											Value = "Collapsed",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyPropertiesHideKeyFrame)
										,
									},
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyPropertiesVisibilityAnimation)
								,
							},
						};
					}
				);
			}

			void ApplyToolboxFadeOutAnimation(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __p1)
			{
				__that._component_70 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_70, __nameScope);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p1, @"DisableToolboxAndElementsGrid");
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p1, _DisableToolboxAndElementsGridSubject);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p1, @"Opacity");
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, @"AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void ApplyPropertiesFadeOutAnimation(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __p1)
			{
				__that._component_71 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_71, __nameScope);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p1, @"DisablePropertiesGrid");
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p1, _DisablePropertiesGridSubject);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p1, @"Opacity");
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, @"AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void ApplyToolboxHideKeyFrame(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __p1)
			{
				__that._component_72 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_72, __nameScope);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void ApplyToolboxVisibilityAnimation(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __p1)
			{
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p1, @"DisableToolboxAndElementsGrid");
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p1, _DisableToolboxAndElementsGridSubject);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p1, @"Visibility");
			}

			void ApplyPropertiesHideKeyFrame(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __p1)
			{
				__that._component_73 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_73, __nameScope);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, @"AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void ApplyPropertiesVisibilityAnimation(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __p1)
			{
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p1, @"DisablePropertiesGrid");
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p1, _DisablePropertiesGridSubject);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p1, @"Visibility");
			}

			void RegisterDesignModeDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("DesignModeDisabled", __p1);
				__that.DesignModeDisabled = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"DesignModeDisabled";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_PART_AppEditorsGridSubject,
								"Visibility"),
							Value = "Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_DisableToolboxAndElementsGridSubject,
								"Visibility"),
							Value = "Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_DisablePropertiesGridSubject,
								"Visibility"),
							Value = "Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_PART_AdornersLayerSubject,
								"Opacity"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyAdornersOpacitySetter)
						);
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_PART_ContentOverlaySubject,
								"IsHitTestVisible"),
							Value = "false",
						});
						__p1.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
						{
							Children =
							{
								new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
								{
									To = 1D,
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyToolboxFadeInAnimation)
								,
								new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
								{
									To = 1D,
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(this.ApplyPropertiesFadeInAnimation)
								,
							},
						};
					}
				);
			}

			void ApplyAdornersOpacitySetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				__that._component_74 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_74, __nameScope);
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DisabledOpacity", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void ApplyToolboxFadeInAnimation(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __p1)
			{
				__that._component_75 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_75, __nameScope);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p1, @"DisableToolboxAndElementsGrid");
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p1, _DisableToolboxAndElementsGridSubject);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p1, @"Opacity");
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, @"AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void ApplyPropertiesFadeInAnimation(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __p1)
			{
				__that._component_76 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_76, __nameScope);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p1, @"DisablePropertiesGrid");
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p1, _DisablePropertiesGridSubject);
				global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p1, @"Opacity");
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, @"AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			void RegisterDesignModeStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("DesignModeStates", __p1);
				__that.DesignModeStates = __p1;
			}

			void RegisterAgentOverlayActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("AgentOverlayActiveState", __p1);
				__that.AgentOverlayActiveState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"AgentOverlayActiveState";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_AgentModeOverlaySubject,
								"Visibility"),
							Value = "Visible",
						});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_NotificationGeneratingContainerOverlaySubject,
								"Visibility"),
							Value = "Visible",
						});
					}
				);
			}

			void RegisterAgentOverlayStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("AgentOverlayStates", __p1);
				__that.AgentOverlayStates = __p1;
			}

			void RegisterAgentModeActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("AgentModeActiveState", __p1);
				__that.AgentModeActiveState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"AgentModeActiveState";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
								_AgentDisableDesignerBorderSubject,
								"Visibility"),
							Value = "Collapsed",
						});
					}
				);
			}

			void RegisterAgentDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("AgentDisabled", __p1);
				__that.AgentDisabled = __p1;
			}

			void RegisterAgentStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("AgentStates", __p1);
				__that.AgentStates = __p1;
			}
		}
	}
}

#pragma warning restore 108
#pragma warning restore 114
