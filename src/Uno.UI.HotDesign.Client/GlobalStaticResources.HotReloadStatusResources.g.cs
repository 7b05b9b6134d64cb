#pragma warning disable 105 // Duplicate using
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Text;
using Windows.Foundation;
using Windows.UI;
using Windows.System;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI;
using Uno;
using Uno.UI.Helpers.Xaml;
using Uno.Disposables;
#pragma warning restore 105


namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_19(object __ResourceOwner_1) => 
				new global::Uno.UI.HotDesign.Client.HotReload.EntryIconToObjectConverter() 
				{ 
					ConnectionFailedValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconHotReloadDown", typeof(object), __ParseContext_),
					ConnectionSuccessValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconPositive", typeof(object), __ParseContext_),
					ConnectionWarningValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconCaution", typeof(object), __ParseContext_),
					FailedValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconCritical", typeof(object), __ParseContext_),
					SuccessValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconPositive", typeof(object), __ParseContext_)
				}
				;
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_22(object __ResourceOwner_1) => 
				new global::Microsoft.UI.Xaml.Style() 
				{ 
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem),
					Setters = 
					{
						new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
							Value = /* Inflating object of type 'SolidColorBrush' */ new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						}, 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Setter() 
							{ 
								Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty
							}, 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("OperationTemplate", typeof(object), __ParseContext_);
							}
						)
					}
				}
				;
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_23(object __ResourceOwner_1) => 
				Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					new global::Microsoft.UI.Xaml.Style() 
					{ 
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
						Setters = 
						{
							new global::Microsoft.UI.Xaml.Setter() 
							{ 
								Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
								Value = /* Inflating object of type 'Thickness' */ new global::Microsoft.UI.Xaml.Thickness(default(double))
							}, 
							new global::Microsoft.UI.Xaml.Setter() 
							{ 
								Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
								Value = /* Inflating object of type 'CornerRadius' */ new global::Microsoft.UI.Xaml.CornerRadius(3.0)
							}, 
							new global::Microsoft.UI.Xaml.Setter() 
							{ 
								Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
								Value = 20.0
							}, 
							new global::Microsoft.UI.Xaml.Setter() 
							{ 
								Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
								Value = 21.0
							}
						}
					}
					, 
					__p1 => 
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AccentIconButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
				);
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_24(object __ResourceOwner_1) => 
				new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ23_DatTem) ;
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_25(object __ResourceOwner_1) => 
				new global::Microsoft.UI.Xaml.Style() 
				{ 
					TargetType = typeof(global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView),
					Setters = 
					{
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView.ProcessingNotificationProperty,
							Value = new global::Uno.Diagnostics.UI.DiagnosticViewNotification() 
							{ 
								Duration = global::System.TimeSpan.FromTicks(0/* Const NumberType: Int64, Format: InvariantCulture, Value: 0 */),
								Options = global::Uno.Diagnostics.UI.DiagnosticViewNotificationDisplayOptions.Debounce,
								ContentTemplate = new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ0_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem)
							}
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView.SuccessNotificationProperty,
							Value = new global::Uno.Diagnostics.UI.DiagnosticViewNotification() 
							{ 
								Duration = global::System.TimeSpan.FromTicks(50000000/* Const NumberType: Int64, Format: InvariantCulture, Value: 50000000 */),
								Options = global::Uno.Diagnostics.UI.DiagnosticViewNotificationDisplayOptions.Debounce,
								ContentTemplate = new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ1_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem)
							}
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView.FailureNotificationProperty,
							Value = new global::Uno.Diagnostics.UI.DiagnosticViewNotification() 
							{ 
								Duration = global::System.TimeSpan.FromTicks(50000000/* Const NumberType: Int64, Format: InvariantCulture, Value: 50000000 */),
								Options = global::Uno.Diagnostics.UI.DiagnosticViewNotificationDisplayOptions.Debounce,
								ContentTemplate = new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem)
							}
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem) 
						}
					}
				}
				;
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_26(object __ResourceOwner_1) => 
				new global::Microsoft.UI.Xaml.Style() 
				{ 
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
					Setters = 
					{
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							Value = /* Inflating object of type 'Thickness' */ new global::Microsoft.UI.Xaml.Thickness(1.0)
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
							Value = /* Inflating object of type 'SolidColorBrush' */ new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
							Value = /* Inflating object of type 'SolidColorBrush' */ new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty,
							Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge
						}, 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty }, "ControlCornerRadius", __ParseContext_, true, false), 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_);
							}
						), 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.FrameworkElement.FocusVisualMarginProperty,
							Value = /* Inflating object of type 'Thickness' */ new global::Microsoft.UI.Xaml.Thickness(-3.0)
						}, 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty }, "ContentControlThemeFontFamily", __ParseContext_, true, false), 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_);
							}
						), 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty }, "ControlContentThemeFontSize", __ParseContext_, true, false), 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlContentThemeFontSize", typeof(object), __ParseContext_);
							}
						), 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty,
							Value = global::Microsoft.UI.Text.FontWeights.Normal
						}, 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }, "ButtonForeground", __ParseContext_, true, false), 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonForeground", typeof(object), __ParseContext_);
							}
						), 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty }, "ToolButtonHeight", __ParseContext_, true, false), 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonHeight", typeof(object), __ParseContext_);
							}
						), 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							Value = /* Inflating object of type 'Thickness' */ new global::Microsoft.UI.Xaml.Thickness(0.0, -1.0, 0.0, 0.0)
						}, 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = /* Inflating object of type 'Thickness' */ new global::Microsoft.UI.Xaml.Thickness(0.0)
						}, 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Setter() 
							{ 
								Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty
							}, 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("UseSystemFocusVisuals", typeof(object), __ParseContext_);
							}
						), 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}, 
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty }, "ToolButtonWidth", __ParseContext_, true, false), 
							__p1 => 
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonWidth", typeof(object), __ParseContext_);
							}
						), 
						new global::Microsoft.UI.Xaml.Setter() 
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem) 
						}
					}
				}
				;
		}
	}
}
