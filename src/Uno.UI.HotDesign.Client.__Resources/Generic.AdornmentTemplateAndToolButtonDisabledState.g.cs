using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem
		{
			private void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				this.__nameScope.RegisterName("Disabled", __p1);
				this.Disabled = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "Disabled";
					__p1.Storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard()
					{
						Children =
						{
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
							{
								KeyFrames =
								{
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
									{
										KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)global::System.TimeSpan.FromTicks(0),
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
									{
										this._component_7 = keyFrame;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(this._component_7, this.__nameScope);
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "SubtleFillColorDisabledBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									}))
								}
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(animation =>
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, this._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Background");
							})),
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
							{
								KeyFrames =
								{
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
									{
										KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)global::System.TimeSpan.FromTicks(0),
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
									{
										this._component_8 = keyFrame;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(this._component_8, this.__nameScope);
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "SubtleFillColorDisabledBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									}))
								}
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(animation =>
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, this._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "BorderBrush");
							})),
							new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames()
							{
								KeyFrames =
								{
									new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
									{
										KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)global::System.TimeSpan.FromTicks(0),
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
									{
										this._component_9 = keyFrame;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(this._component_9, this.__nameScope);
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "ButtonForegroundDisabled", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									}))
								}
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(animation =>
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, this._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Foreground");
							}))
						}
					};
				});
			}

			private void ApplyCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				this.__nameScope.RegisterName("CommonStates", __p1);
				this.CommonStates = __p1;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private UIElement __rootInstance = null;

			public UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				UIElement __built = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Name = @"PART_MainGrid",
					Visibility = Visibility.Collapsed,
					Opacity = 0,
					RowDefinitions =
					{
						new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) },
						new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }
					},
					Children =
					{
						new global::Microsoft.UI.Xaml.Controls.Grid()
						{
							IsParsing = true,
							Children =
							{
								new global::Microsoft.UI.Xaml.Controls.Grid()
								{
									IsParsing = true,
									Name = @"PART_MarginArea",
									Visibility = Visibility.Collapsed,
									Children =
									{
										new global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment()
										{
											IsParsing = true,
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler31(__p1 =>
										{
											__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("MarginAdornmentVM") });
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
											__p1.CreationComplete();
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyMarginArea)),
								new global::Microsoft.UI.Xaml.Controls.Grid()
								{
									IsParsing = true,
									Name = @"PART_MarginContent",
									Children =
									{
										new global::Microsoft.UI.Xaml.Controls.Grid()
										{
											IsParsing = true,
											Resources =
											{
												[typeof(global::Microsoft.UI.Xaml.Shapes.Line)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(BuildLineStyle)),
												[typeof(global::Microsoft.UI.Xaml.Shapes.Rectangle)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(BuildRectangleStyle)),
												[typeof(global::Microsoft.UI.Xaml.Controls.Border)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(BuildBorderStyle))
											},
											Name = @"PART_GridInternalAdornments",
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyGridInternalAdornments)),
										new global::Microsoft.UI.Xaml.Controls.Grid()
										{
											IsParsing = true,
											Name = @"PART_PaddingArea",
											Visibility = Visibility.Collapsed,
											Children =
											{
												new global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment()
												{
													IsParsing = true,
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler31(__p1 =>
												{
													__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("PaddingAdornmentVM") });
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
													__p1.CreationComplete();
												}))
											}
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyPaddingArea)),
										new global::Microsoft.UI.Xaml.Controls.Border()
										{
											IsParsing = true,
											Name = @"PART_MainBorder",
											Child = new global::Microsoft.UI.Xaml.Shapes.Rectangle()
											{
												IsParsing = true,
												Name = @"MainBorderRectangle",
												IsHitTestVisible = (bool)(false),
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler32(ApplyMainBorderRectangle))
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(ApplyMainBorder))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyMarginContent))
							}
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
						{
							global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						})),
						new global::Microsoft.UI.Xaml.Controls.Border()
						{
							IsParsing = true,
							Name = @"PART_AdornedElementDescription",
							Visibility = Visibility.Collapsed,
							IsHitTestVisible = false,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
							Child = new global::Microsoft.UI.Xaml.Controls.Border()
							{
								IsParsing = true,
								Margin = new global::Microsoft.UI.Xaml.Thickness(0,5,0,0),
								CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4,4,4,4),
								Height = (global::System.Double)(16),
								Child = new global::Microsoft.UI.Xaml.Controls.TextBlock()
								{
									IsParsing = true,
									Margin = new global::Microsoft.UI.Xaml.Thickness(4,-1,4,-1),
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(ApplyAdornedElementDescriptionText))
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(ApplyAdornedElementDescriptionBadge))
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(ApplyAdornedElementDescription)),
					}
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(ApplyMainGrid));

				this.__rootInstance = __built;

				{
					var s = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
					if (s is not null)
					{
						s.Loading += __UpdateBindingsAndResources;
						s.Unloaded += __StopTracking;
					}

					var rootAsDO = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
					if (rootAsDO is not null)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(rootAsDO) is null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(rootAsDO, this.__nameScope);
							this.__nameScope.Owner = rootAsDO;
						}
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(rootAsDO, this);
					}
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.VisualState Default
			{
				get => (global::Microsoft.UI.Xaml.VisualState)(_DefaultSubject.ElementInstance);
				set => _DefaultSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState Hover
			{
				get => (global::Microsoft.UI.Xaml.VisualState)(_HoverSubject.ElementInstance);
				set => _HoverSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState Loaded
			{
				get => (global::Microsoft.UI.Xaml.VisualState)(_LoadedSubject.ElementInstance);
				set => _LoadedSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup AdornmentStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)(_AdornmentStatesSubject.ElementInstance);
				set => _AdornmentStatesSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_0
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_0_Holder.Instance);
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_1_Holder.Instance);
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_2_Holder.Instance);
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_10
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_10_Holder.Instance);
				set => _component_10_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_11
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_11_Holder.Instance);
				set => _component_11_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_5
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_5_Holder.Instance);
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_6
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_6_Holder.Instance);
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_7
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_7_Holder.Instance);
				set => _component_7_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_8
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_8_Holder.Instance);
				set => _component_8_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_9
			{
				get => (global::Microsoft.UI.Xaml.Setter)(_component_9_Holder.Instance);
				set => _component_9_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_4
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)(_component_4_Holder.Instance);
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)(_component_3_Holder.Instance);
				set => _component_3_Holder.Instance = value;
			}
		}
	}
}
