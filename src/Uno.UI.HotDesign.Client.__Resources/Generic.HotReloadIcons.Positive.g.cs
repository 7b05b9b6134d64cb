#pragma warning disable 105
using System.IO;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Uno.UI.Xaml;
using Uno;
using System.Runtime.CompilerServices;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ15_DatTem
		{
			private NameScope __nameScope = new NameScope();
			public Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1,
				Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			)
			{
				var __that = this;

				this.__ResourceOwner_1 = __ResourceOwner_1;

				var __rootInstance_1 = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true
				};
				var __rootInstance_2 = __rootInstance_1.Children;
				var __rootInstance_3 = new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true
					,Data = (Microsoft.UI.Xaml.Media.Geometry)"M13.6885 11.8828C13.6885 14.092 11.8976 15.8828 9.68848 15.8828C7.47934 15.8828 5.68848 14.092 5.68848 11.8828C5.68848 9.67367 7.47934 7.88281 9.68848 7.88281C11.8976 7.88281 13.6885 9.67367 13.6885 11.8828Z"
				};
				__rootInstance_3.Fill = (Microsoft.UI.Xaml.Media.Brush)new global::Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.White);
				__rootInstance_2.Add(
					(Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						__rootInstance_3,
						__Path_C3B1A37C => 
						{
							Uno.UI.FrameworkElementHelper.SetBaseUri(__Path_C3B1A37C, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__Path_C3B1A37C.CreationComplete();
						}
					)
				);
				__rootInstance_1.Children.Add(
					(Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Shapes.Path()
						{
							IsParsing = true
							,Data = (Microsoft.UI.Xaml.Media.Geometry)"M5.18506 11.8799C5.18506 11.2601 5.30225 10.6768 5.53662 10.1299C5.7762 9.58301 6.09912 9.10645 6.50537 8.7002C6.91162 8.29395 7.38818 7.97363 7.93506 7.73926C8.48193 7.49967 9.06527 7.37988 9.68506 7.37988C10.0965 7.37988 10.4924 7.43457 10.8726 7.54395C11.258 7.64811 11.6174 7.79915 11.9507 7.99707C12.284 8.18978 12.5887 8.42415 12.8647 8.7002C13.1408 8.97624 13.3752 9.28092 13.5679 9.61426C13.7658 9.94759 13.9168 10.307 14.021 10.6924C14.1304 11.0726 14.1851 11.4684 14.1851 11.8799C14.1851 12.4997 14.0653 13.083 13.8257 13.6299C13.5913 14.1768 13.271 14.6533 12.8647 15.0596C12.4585 15.4658 11.9819 15.7887 11.4351 16.0283C10.8882 16.2627 10.3049 16.3799 9.68506 16.3799C9.06006 16.3799 8.47412 16.2627 7.92725 16.0283C7.38037 15.7939 6.90381 15.4736 6.49756 15.0674C6.09131 14.6611 5.771 14.1846 5.53662 13.6377C5.30225 13.0908 5.18506 12.5049 5.18506 11.8799ZM8.68506 14.4424C8.84131 14.4424 8.97412 14.3877 9.0835 14.2783L12.5835 10.7783C12.6929 10.6689 12.7476 10.5361 12.7476 10.3799C12.7476 10.2236 12.6929 10.0908 12.5835 9.98145C12.4741 9.87207 12.3413 9.81738 12.1851 9.81738C12.0288 9.81738 11.896 9.87207 11.7866 9.98145L8.68506 13.083L7.5835 11.9814C7.47412 11.8721 7.34131 11.8174 7.18506 11.8174C7.02881 11.8174 6.896 11.8721 6.78662 11.9814C6.67725 12.0908 6.62256 12.2236 6.62256 12.3799C6.62256 12.5361 6.67725 12.6689 6.78662 12.7783L8.28662 14.2783C8.396 14.3877 8.52881 14.4424 8.68506 14.4424Z"
						},
						__Path_gwT => 
						{
							__that._component_0 = __Path_gwT;
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__Path_gwT, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "FixHDPositiveFillBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(__Path_gwT, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__Path_gwT.CreationComplete();
						}
					)
				);
				__rootInstance_1.Children.Add(
					(Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Shapes.Path()
						{
							IsParsing = true
							,Data = (Microsoft.UI.Xaml.Media.Geometry)"M3.34814 4.5173C3.90043 4.5173 4.34814 4.06958 4.34814 3.5173C4.34814 2.96501 3.90043 2.5173 3.34814 2.5173C2.79586 2.5173 2.34814 2.96501 2.34814 3.5173C2.34814 4.06958 2.79586 4.5173 3.34814 4.5173Z"
						},
						__Path_E7J => 
						{
							__that._component_1 = __Path_E7J;
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__Path_E7J, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(__Path_E7J, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__Path_E7J.CreationComplete();
						}
					)
				);
				__rootInstance_1.Children.Add(
					(Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Shapes.Path()
						{
							IsParsing = true
							,Data = (Microsoft.UI.Xaml.Media.Geometry)"M13.5985 0.888828C13.4185 0.718828 13.2085 0.568828 12.9785 0.458828C12.7385 0.348828 12.4885 0.298828 12.2285 0.298828H2.14848C1.88848 0.298828 1.63848 0.348828 1.39848 0.458828C1.15848 0.568828 0.948477 0.708828 0.778477 0.888828C0.608477 1.06883 0.458476 1.27883 0.348476 1.50883C0.238476 1.74883 0.188477 1.99883 0.188477 2.25883V4.80252C0.188477 5.06252 0.238476 5.31252 0.348476 5.55252C0.458476 5.79252 0.598477 6.00252 0.778477 6.17252C0.958477 6.34252 1.16848 6.49252 1.39848 6.60252C1.63848 6.71252 1.88848 6.76252 2.14848 6.76252H7.06074C7.84746 6.35832 8.7395 6.1302 9.68481 6.1302C10.6277 6.1302 11.5176 6.35716 12.3029 6.75943C12.5296 6.74702 12.7427 6.69682 12.9485 6.60252C13.1885 6.49252 13.3985 6.35252 13.5885 6.18252C13.7785 6.01252 13.9185 5.80251 14.0285 5.56251C14.1385 5.32252 14.1885 5.07252 14.1885 4.80252V2.24883C14.1885 1.98883 14.1492 1.7729 14.0285 1.49883C13.911 1.2321 13.6433 0.93112 13.5985 0.888828ZM13.1885 4.75251C13.1885 4.89251 13.1585 5.02251 13.1085 5.14251C13.0585 5.26251 12.9885 5.37252 12.8985 5.46252C12.8085 5.55252 12.6985 5.62252 12.5785 5.67252C12.4585 5.72252 12.3285 5.75252 12.1885 5.75252H2.18848C2.04848 5.75252 1.91848 5.72252 1.79848 5.67252C1.67848 5.62252 1.56848 5.55252 1.47848 5.46252C1.38848 5.37252 1.31848 5.27251 1.26848 5.14251C1.21848 5.02251 1.18848 4.89251 1.18848 4.75251V2.28883C1.18848 2.14883 1.21848 2.02883 1.26848 1.89883C1.31848 1.77883 1.38848 1.66883 1.47848 1.57883C1.56848 1.48883 1.67848 1.41883 1.79848 1.36883C1.91848 1.31883 2.04848 1.28883 2.18848 1.28883H12.1885C12.3285 1.28883 12.4485 1.31883 12.5785 1.36883C12.6985 1.41883 12.8085 1.48883 12.8985 1.57883C12.9885 1.66883 13.0585 1.77883 13.1085 1.89883C13.1585 2.01883 13.1885 2.14883 13.1885 2.28883V4.75251Z"
						},
						__Path_Xeq => 
						{
							__that._component_2 = __Path_Xeq;
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__Path_Xeq, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(__Path_Xeq, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__Path_Xeq.CreationComplete();
						}
					)
				);
				__rootInstance_1.Children.Add(
					(Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Shapes.Path()
						{
							IsParsing = true
							,Data = (Microsoft.UI.Xaml.Media.Geometry)"M5.67143 7.76252H2.14848C1.88848 7.76252 1.63848 7.81252 1.39848 7.92252C1.15848 8.03252 0.948477 8.17252 0.778477 8.35252C0.608477 8.53252 0.458476 8.74252 0.348476 8.97252C0.238476 9.21251 0.188477 9.46251 0.188477 9.72252V12.2657C0.188477 12.5257 0.238476 12.7757 0.348476 13.0157C0.458476 13.2557 0.598477 13.4657 0.778477 13.6357C0.958477 13.8057 1.16848 13.9557 1.39848 14.0657C1.63848 14.1757 1.88848 14.2257 2.14848 14.2257H4.24998C4.13762 13.9012 4.0535 13.5635 4.00056 13.2157H2.18848C2.04848 13.2157 1.91848 13.1857 1.79848 13.1357C1.67848 13.0857 1.56848 13.0157 1.47848 12.9257C1.38848 12.8357 1.31848 12.7357 1.26848 12.6057C1.21848 12.4857 1.18848 12.3557 1.18848 12.2157V9.75251C1.18848 9.61252 1.21848 9.49251 1.26848 9.36252C1.31848 9.24251 1.38848 9.13251 1.47848 9.04252C1.56848 8.95252 1.67848 8.88251 1.79848 8.83251C1.91848 8.78252 2.04848 8.75251 2.18848 8.75251H4.85906C5.09272 8.39274 5.36552 8.06072 5.67143 7.76252Z"
						},
						__Path_v3T => 
						{
							__that._component_3 = __Path_v3T;
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__Path_v3T, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(__Path_v3T, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__Path_v3T.CreationComplete();
						}
					)
				);
				__rootInstance_1.Children.Add(
					(Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Shapes.Path()
						{
							IsParsing = true
							,Data = (Microsoft.UI.Xaml.Media.Geometry)"M4.18134 10.451C4.00217 10.1816 3.69588 10.0042 3.34814 10.0042C2.79586 10.0042 2.34814 10.4519 2.34814 11.0042C2.34814 11.5564 2.79586 12.0042 3.34814 12.0042C3.57107 12.0042 3.77696 11.9312 3.94324 11.8079C3.9685 11.3384 4.05008 10.8839 4.18134 10.451Z"
						},
						__Path_64C => 
						{
							__that._component_4 = __Path_64C;
							Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__Path_64C, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(__Path_64C, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__Path_64C.CreationComplete();
						}
					)
				);
				this.__rootInstance = (Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					__rootInstance_1,
					__Grid_4WK => 
					{
						Uno.UI.FrameworkElementHelper.SetBaseUri(__Grid_4WK, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__Grid_4WK.CreationComplete();
					}
				);

				if(this.__rootInstance is FrameworkElement __rootInstance_18)
				{
					__rootInstance_18.Loading += __UpdateBindingsAndResources;
					__rootInstance_18.Unloaded += __StopTracking;
				}
				if(this.__rootInstance is DependencyObject __rootInstance_19)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance_19) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance_19, __nameScope);
						__nameScope.Owner = __rootInstance_19;
					}

					__rootInstance_19.AddObjectReference(this);
				}

				return this.__rootInstance;
			}

			private Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get => (Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get => (Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Path _component_2
			{
				get => (Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Path _component_3
			{
				get => (Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private Microsoft.UI.Xaml.Shapes.Path _component_4
			{
				get => (Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[CreateNewOnMetadataUpdate]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ16_DatTem
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;
			private Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
