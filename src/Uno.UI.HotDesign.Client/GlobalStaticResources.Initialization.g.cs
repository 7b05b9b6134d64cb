using System.ComponentModel;
using Windows.Foundation;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.UI.Helpers.Xaml;
namespace Uno.UI.HotDesign.Client
{
	#pragma warning disable 105 // remove CS0105: The using directive for 'Microsoft.UI.Xaml' appeared previously in this namespace
	#pragma warning disable 108 // remove CS0108: hides inherited member
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.5")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

		[EditorBrowsable(EditorBrowsableState.Never)]
		private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

		private static bool _initialized;
		private static bool _stylesRegistered;
		private static bool _dictionariesRegistered;
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary => global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.Instance.GetResourceDictionary();
		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; }

		static GlobalStaticResources()
		{
			__ParseContext_ = new global::Uno.UI.Xaml.XamlParseContext()
			{
				AssemblyName = "Uno.UI.HotDesign.Client"
			};
			Initialize();
		}

		public static void Initialize()
		{
			if (!_initialized)
			{
				_initialized = true;
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Hierarchy.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Stories.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Toolbox.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
				global::Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Hierarchy.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Stories.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Toolbox.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Hierarchy.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Stories.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Toolbox.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
		}
		public static void RegisterDefaultStyles() 
		{
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
				RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7();
			}
		}
		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				_dictionariesRegistered = true;
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
					__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7,
					__ParseContext_,
					() => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary
				);
			}
		}
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Themes/Generic.xaml", null, () => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Themes/Generic.xaml", null, () => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary);
			
		}
		private static void RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7()
		{
			global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7();
		}
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			private global::Microsoft.UI.Xaml.ResourceDictionary _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary;
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					if (__that == null)
					{
						__that = new global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7();
					}

					return __that;
				}
			}
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext() => ((global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7)Instance).__ParseContext_;

			public ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7()
			{
				__ParseContext_ = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__ParseContext_;
				Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary = _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary = CreateResourceDictionary_Generic_ee410d91c59ff6c58a12493b1bff17e7();
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_1(object __ResourceOwner_1)
			{
				var Style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter),
				};
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = (bool)true
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
					Value = (bool)true
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.IsFocusEngagementEnabledProperty,
					Value = (bool)true
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
					Value = (double)(10D)
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = (double)(10D)
				});
				Style_1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}.ApplyThemeResourceUpdateValues("HD_ControlFillColorQuaternaryBrush", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ControlFillColorQuaternaryBrush", typeof(object), __ParseContext_);
				}));
				Style_1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
				}.ApplyThemeResourceUpdateValues("TextOnAccentFillColorPrimaryBrush", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), __ParseContext_);
				}));
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ0_StyΞ9_Set_ValΞ0_ConTem)
				});
				return Style_1;
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1)
			{
				var Style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter),
				};
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = (bool)true
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
					Value = (bool)true
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.IsFocusEngagementEnabledProperty,
					Value = (bool)true
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
					Value = (double)(10D)
				});
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = (double)(10D)
				});
				Style_1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}.ApplyThemeResourceUpdateValues("HD_ControlFillColorQuaternaryBrush", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ControlFillColorQuaternaryBrush", typeof(object), __ParseContext_);
				}));
				Style_1.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
				}.ApplyThemeResourceUpdateValues("TextOnAccentFillColorPrimaryBrush", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), __ParseContext_);
				}));
				Style_1.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem)
				});
				return Style_1;
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_3(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)196, (byte)43, (byte)28),
				};
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_4(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)138, (byte)138, (byte)138),
				};
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_5(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)9, (byte)181, (byte)9),
				};
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_6(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)253, (byte)158, (byte)15),
				};
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_7(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)21, (byte)155, (byte)255),
				};
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_8(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ7_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_9(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ8_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_10(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ9_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_11(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ10_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_12(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ11_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_13(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ12_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_14(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ13_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_15(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ14_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_16(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ15_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_17(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ16_DatTem);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_18(object __ResourceOwner_1)
			{
				return new Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ17_DatTem);
			}
		}
	}
}
