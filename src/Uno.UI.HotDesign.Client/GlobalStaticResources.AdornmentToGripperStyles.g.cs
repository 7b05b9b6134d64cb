#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources 
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_27(object __ResourceOwner_1)
			{
				var b1 /* _Style */ = new global::Microsoft.UI.Xaml.Style();
				b1.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Controls.Button);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = (global::Microsoft.UI.Xaml.HorizontalAlignment)3
				});
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = (global::Microsoft.UI.Xaml.VerticalAlignment)2
				});
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.ElementSoundModeProperty,
					Value = (global::Microsoft.UI.Xaml.ElementSoundMode)1
				});
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = false
				});
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty
				}, "PropertyCellButtonMaxHeight", __ParseContext_, true, false), __p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertyCellButtonMaxHeight",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(object), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
				}, "ContentControlThemeFontFamily", __ParseContext_, true, false), __p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(object), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty
				}, "HD_BodyFontWeight", __ParseContext_, true, false), __p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(object), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)b1.Setters).Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
				}, "HD_BodyFontSize", __ParseContext_, true, false), __p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(object), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				}));
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(b1, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_28(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_29(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_Style, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultAdornmentStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_30(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_31(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_Style, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultApplicationOverlaysStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_32(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_33(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_Style, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultDataTemplateEditorStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_34(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Controls.Canvas);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
				});
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.AllowDropProperty,
					Value = true,
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_35(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_36(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_Style, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultDesignerOverlayStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_38(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_39(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_Style, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultDeviceFrameStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_40(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)196, (byte)43, (byte)28)
				};
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_41(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)138, (byte)138, (byte)138)
				};
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_42(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)21, (byte)155, (byte)255)
				};
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_43(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)253, (byte)158, (byte)15)
				};
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_44(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ43_DatTem);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_45(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ44_DatTem);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_46(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ45_DatTem);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_47(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ46_DatTem);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_48(object __ResourceOwner_1)
			{
				return new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ47_DatTem);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_49(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.EntryButton);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_50(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				_Style.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem),
				});
				return _Style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_51(object __ResourceOwner_1)
			{
				var _Style = new global::Microsoft.UI.Xaml.Style();
				_Style.TargetType =
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				return Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_Style, __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultGripperStyle",
#pragma warning disable CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
 typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
#pragma warning restore CS0436 // typeof() will not resolve in Lightweight. Use alternate helpers.
				});
			}
		}
	}
}
