using System;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Media;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI.Text;
using Windows.Foundation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Markup;
using Uno.UI;
using Uno.UI.Xaml;

#pragma warning disable CS0105

namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_55(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_55 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_55.TargetType = typeof( global::Uno.UI.HotDesign.Client.HotDesignClientHost );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_55.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_55.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
						Value = false
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_55.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_55.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Uno.UI.HotDesign.Client.HotDesignClientHost.MinimumToolHeightProperty,
						Value = 200d
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_55.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_55;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_56(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_56 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_56.TargetType = typeof( global::Uno.UI.HotDesign.Client.HotDesignClientHost );
				return 
					__rootInstance_56
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "DefaultHotDesignClientHostStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_57(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_57 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_57.TargetType = typeof( global::Microsoft.UI.Xaml.Shapes.Rectangle );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_57.Setters).Add(
							(global::Microsoft.UI.Xaml.Setter)
							Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty
						}
						, "HD_TemplateBackgroundBrush", __ParseContext_, true, false)
						.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							__p1 =>
							{
								// Setter
								__p1
									.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "HD_TemplateBackgroundBrush", typeof( global::System.Object ), __ParseContext_ );
							}
						)
					);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_57.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Shapes.Shape.StrokeThicknessProperty,
						Value = 0.0
					}
				);
				return __rootInstance_57;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_58(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_58 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_58.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_58.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_58;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_59(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_59 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_59.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor );
				return 
					__rootInstance_59
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "DefaultInPlaceEditorStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_60(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_60 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_60.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.ShellControlPanel );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_60.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_60;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_61(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_61 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_61.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.ShellControlPanel );
				return 
					__rootInstance_61
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "DefaultShellControlPanelStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_62(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_62 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_62.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.ShellToolbarMenu );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_62.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_62;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_63(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_63 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_63.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.ShellToolbarMenu );
				return 
					__rootInstance_63
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "HDToolbarMenuStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_64(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_64 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_64.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.StoryEditor );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_64.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_64;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_65(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_65 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_65.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.StoryEditor );
				return 
					__rootInstance_65
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "DefaultStoryEditorStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_66(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_66 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_66.TargetType = typeof( global::Microsoft.UI.Xaml.Controls.Grid );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
							(global::Microsoft.UI.Xaml.Setter)
							new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty
							}
						.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							__p1 =>
							{
								// Setter
								__p1
									.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "HD_FixBackgroundBrush", typeof( global::System.Object ), __ParseContext_ );
							}
						)
					);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.HeightProperty,
						Value = 32d
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.VerticalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.HorizontalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty,
						Value = new global::Microsoft.UI.Xaml.CornerRadius(7)
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpacingProperty,
						Value = 5d
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.MarginProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 16)
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_66.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(5)
					}
				);
				return __rootInstance_66;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_67(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_67 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_67.TargetType = typeof( global::Microsoft.UI.Xaml.Controls.Button );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_67.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_67.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_67.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Button.HeightProperty,
						Value = 22d
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_67.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Button.WidthProperty,
						Value = 22d
					}
				);
				return 
					__rootInstance_67
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "BorderlessIconButtonStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_68(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_68 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_68.TargetType = typeof( global::Microsoft.UI.Xaml.Controls.TextBlock );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_68.Setters).Add(
							(global::Microsoft.UI.Xaml.Setter)
							new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty
							}
						.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							__p1 =>
							{
								// Setter
								__p1
									.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "HD_FixOnBackgroundBrush", typeof( global::System.Object ), __ParseContext_ );
							}
						)
					);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_68.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.TextBlock.VerticalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
					}
				);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_68.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.TextBlock.MarginProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(0, -2, 0, 0)
					}
				);
				return 
					__rootInstance_68
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "HD_LabelMultilineTextBlockStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_69(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_69 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_69.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_69.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_69;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_70(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_70 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_70.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay );
				return 
					__rootInstance_70
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "DefaultStoryInteractionOverlayStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_71(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_71 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_71.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment );
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_71.Setters).Add(
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1,  Build_ResDicΞ70_StyΞ0_Set_ValΞ0_ConTem)
					}
				);
				return __rootInstance_71;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_72(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_72 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_72.TargetType = typeof( global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment );
				return 
					__rootInstance_72
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__p1 =>
						{
							// Style
							__p1
								.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic( "DefaultThicknessAdornmentStyle", typeof( global::Microsoft.UI.Xaml.Style ), __ParseContext_ );
						}
					);
			}
		}
	}
}

#pragma warning restore CS0105
