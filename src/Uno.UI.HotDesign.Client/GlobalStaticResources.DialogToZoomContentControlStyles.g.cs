using Uno.UI.Helpers.Xaml;
namespace Uno.UI.HotDesign.Client
{
		public sealed partial class GlobalStaticResources
		{
			internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_73(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
	
							Setters = 
							{
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
									Value = (double)32,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(0),
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,
									Value = (object)new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ72_StyΞ3_Set_ValΞ0_DatTem),
								},
							},
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__BaseStyle =>
						{
							__BaseStyle.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
						});
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_74(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
	
							Setters = 
							{
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }
									.ApplyThemeResourceUpdateValues("AccentFillColorDefaultBrush", context: this.__ParseContext_, isStandaloneInstance: true, overrideAdjusting: false)
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
											__p1.Value =  (object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AccentFillColorDefaultBrush", typeof(object), this.__ParseContext_);
									})
								,
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
									Value = (double)32,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(0),
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,
									Value = (object)new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ73_StyΞ4_Set_ValΞ0_DatTem),
								},
							},
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__BaseStyle =>
						{
							__BaseStyle.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AccentButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
						});
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_75(object __ResourceOwner_1)
				{
					return (object)new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ74_DatTem);
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_76(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog),
	
							Setters = 
							{
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(0),
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
									Value = new global::Microsoft.UI.Xaml.CornerRadius(7),
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(0),
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.DefaultButtonProperty,
									Value = global::Microsoft.UI.Xaml.Controls.ContentDialogButton.Secondary,
								},
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonStyleProperty }
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
											__p1.Value =  (object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"CustomPrimaryButtonStyle", typeof(object), this.__ParseContext_);
									})
								,
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonStyleProperty }
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
											__p1.Value =  (object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"CustomSecondaryButtonStyle", typeof(object), this.__ParseContext_);
									})
								,
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }
									.ApplyThemeResourceUpdateValues("SolidBackgroundFillColorTertiaryBrush", context: this.__ParseContext_, isStandaloneInstance: true, overrideAdjusting: false)
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
											__p1.Value =  (object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SolidBackgroundFillColorTertiaryBrush", typeof(object), this.__ParseContext_);
									})
								,
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }
									.ApplyThemeResourceUpdateValues("SurfaceStrokeColorFlyoutBrush", context: this.__ParseContext_, isStandaloneInstance: true, overrideAdjusting: false)
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
											__p1.Value =  (object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SurfaceStrokeColorFlyoutBrush", typeof(object), this.__ParseContext_);
									})
								,
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty }
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
											__p1.Value =  (object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HDMessageTemplate", typeof(object), this.__ParseContext_);
									})
								,
							},
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__BaseStyle =>
						{
							__BaseStyle.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ToolWindowsContentDialogStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
						});
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_77(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog),
	
							Setters = 
							{
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonTextProperty }
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
										((global::Microsoft.UI.Xaml.SetterBase)__p1).SetBinding(@"Value", new global::Microsoft.UI.Xaml.Data.Binding()
												{
													Path = @"PrimaryButtonText",
												});
									})
								,
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonTextProperty }
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
										((global::Microsoft.UI.Xaml.SetterBase)__p1).SetBinding(@"Value", new global::Microsoft.UI.Xaml.Data.Binding()
												{
													Path = @"SecondaryButtonText",
												});
									})
								,
								new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.UIElement.DataContextProperty }
									.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
									{
										((global::Microsoft.UI.Xaml.SetterBase)__p1).SetBinding(@"Value", new global::Microsoft.UI.Xaml.Data.Binding());
									})
								,
							},
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__BaseStyle =>
						{
							__BaseStyle.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultToolWindowDialogStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
						});
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_78(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar),
	
							Setters = 
							{
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
									Value = (double)48,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
									Value = (double)48,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
									Value = (object)new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ77_StyΞ4_Set_ValΞ0_ConTem),
								},
							},
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_79(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar),
	
							
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__BaseStyle =>
						{
							__BaseStyle.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultTopToolbarStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
						});
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_80(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl),
	
							Setters = 
							{
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
									Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
								},
								new global::Microsoft.UI.Xaml.Setter()
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
									Value = (object)new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem),
								},
							},
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_81(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Style()
						{
							TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl),
	
							
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__BaseStyle =>
						{
							__BaseStyle.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultZoomContentControlStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
						});
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_82(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							Opacity = 0.9,
							Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0),
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_83(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							Opacity = 0.3614,
							Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0),
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_84(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							Opacity = 0.8956,
							Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0),
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_85(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							Opacity = 0.3614,
							Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0),
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_86(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)249, (byte)249, (byte)249),
						};
				}

				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
				private object Get_87(object __ResourceOwner_1)
				{
					return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)235, (byte)235, (byte)235),
						};
				}
			}
		}
}
