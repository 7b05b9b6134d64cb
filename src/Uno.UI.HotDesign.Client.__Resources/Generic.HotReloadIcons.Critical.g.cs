using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI.Text;
using Uno.Disposables;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI;
using Uno.UI.Xaml;
using Windows.UI;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml;





namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public  partial class __ResDicΞ12_DatTem
		{


			private global::Microsoft.UI.Xaml.Shapes.Path _component_2
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Path _component_3
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Path _component_4
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}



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

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			
			public __ResDicΞ12_DatTem()
			{
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ13_DatTem
		{
		    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
		    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Path _component_2
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Path _component_3
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Path _component_4
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}


			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __ResDic_ResDicΞ13_DatTem = this;
				var __templateRoot = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
				var __childrenCollection = __templateRoot.Children;
				var __child_Path_0 =
					new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.4998 11.6693C13.4998 13.8784 11.7089 15.6693 9.49976 15.6693C7.29062 15.6693 5.49976 13.8784 5.49976 11.6693C5.49976 9.46017 7.29062 7.66931 9.49976 7.66931C11.7089 7.66931 13.4998 9.46017 13.4998 11.6693Z"};
				((global::Microsoft.UI.Xaml.Shapes.Shape)__child_Path_0).Fill = (global::Microsoft.UI.Xaml.Media.Brush)new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
				__childrenCollection.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__child_Path_0, __parent =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				}));
				__childrenCollection.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M9.49609 7.16699C11.9813 7.16699 13.9961 9.1817 13.9961 11.667C13.9961 14.1523 11.9813 16.167 9.49609 16.167C7.01086 16.167 4.99609 14.1523 4.99609 11.667C4.99609 9.1817 7.01086 7.16699 9.49609 7.16699ZM7.89746 14.0131L9.49219 12.4131L11.087 14.0131C11.1332 14.0593 11.1897 14.0978 11.2565 14.1285C11.3284 14.1542 11.3977 14.167 11.4645 14.167C11.6134 14.167 11.7393 14.1157 11.842 14.0131C11.9447 13.9106 11.9961 13.7849 11.9961 13.6362C11.9961 13.5665 11.9849 13.5019 11.9623 13.4423C11.9366 13.3748 11.8966 13.3138 11.842 13.2593L10.2395 11.667L11.842 10.0747C11.9447 9.97211 11.9961 9.8465 11.9961 9.69775C11.9961 9.54907 11.9447 9.4234 11.842 9.32086C11.7393 9.21826 11.6134 9.16699 11.4645 9.16699C11.3156 9.16699 11.1897 9.21826 11.087 9.32086L9.49219 10.9208L7.89746 9.32086C7.7948 9.21826 7.66895 9.16699 7.52002 9.16699C7.36584 9.16699 7.24011 9.21826 7.14246 9.32086C7.04492 9.4234 6.99609 9.54907 6.99609 9.69775C6.99609 9.76953 7.00635 9.83881 7.02686 9.90546C7.05261 9.96698 7.09106 10.0234 7.14246 10.0747L8.745 11.667L7.14246 13.2593C7.09106 13.3106 7.05261 13.3696 7.02686 13.4362C7.00635 13.4977 6.99609 13.5645 6.99609 13.6362C6.99609 13.7849 7.04492 13.9106 7.14246 14.0131C7.24524 14.1157 7.37097 14.167 7.52002 14.167C7.66895 14.167 7.7948 14.1157 7.89746 14.0131Z"}, __parent =>
				{
					__that._component_0 = __parent;
					global::Uno.UI.ResourceResolverSingleton
						.Instance
						.ApplyResource(__parent, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorCritical", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				}));
				__childrenCollection.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M3.15967 4.32543C3.71195 4.32543 4.15967 3.87771 4.15967 3.32543C4.15967 2.77315 3.71195 2.32543 3.15967 2.32543C2.60738 2.32543 2.15967 2.77315 2.15967 3.32543C2.15967 3.87771 2.60738 4.32543 3.15967 4.32543Z"}, __parent =>
				{
					__that._component_1 = __parent;
					global::Uno.UI.ResourceResolverSingleton
						.Instance
						.ApplyResource(__parent, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				}));
				__childrenCollection.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.41 0.670078C13.23 0.500078 13.02 0.350078 12.79 0.240078C12.55 0.130078 12.3 0.0800781 12.04 0.0800781H1.96C1.7 0.0800781 1.45 0.130078 1.21 0.240078C0.97 0.350078 0.76 0.490078 0.59 0.670078C0.42 0.850078 0.27 1.06008 0.16 1.29008C0.0499998 1.53008 0 1.78008 0 2.04008V4.58921C0 4.84921 0.0499998 5.09921 0.16 5.33921C0.27 5.57921 0.41 5.78921 0.59 5.95921C0.77 6.12921 0.98 6.27921 1.21 6.38921C1.45 6.49921 1.7 6.54921 1.96 6.54921H6.87227C7.65898 6.14501 8.55102 5.91689 9.49634 5.91689C10.4392 5.91689 11.3292 6.14385 12.1144 6.54612C12.3411 6.53372 12.5542 6.48351 12.76 6.38921C13 6.27921 13.21 6.13921 13.4 5.96921C13.59 5.79921 13.73 5.58921 13.84 5.34921C13.95 5.10921 14 4.85921 14 4.58921V2.03008C14 1.77008 13.9607 1.55415 13.84 1.28008C13.7225 1.01335 13.4548 0.71237 13.41 0.670078ZM13 4.53921C13 4.67921 12.97 4.80921 12.92 4.92921C12.87 5.04921 12.8 5.15921 12.71 5.24921C12.62 5.33921 12.51 5.40921 12.39 5.45921C12.27 5.50921 12.14 5.53921 12 5.53921H2C1.86 5.53921 1.73 5.50921 1.61 5.45921C1.49 5.40921 1.38 5.33921 1.29 5.24921C1.2 5.15921 1.13 5.05921 1.08 4.92921C1.03 4.80921 1 4.67921 1 4.53921V2.07008C1 1.93008 1.03 1.81008 1.08 1.68008C1.13 1.56008 1.2 1.45008 1.29 1.36008C1.38 1.27008 1.49 1.20008 1.61 1.15008C1.73 1.10008 1.86 1.07008 2 1.07008H12C12.14 1.07008 12.26 1.10008 12.39 1.15008C12.51 1.20008 12.62 1.27008 12.71 1.36008C12.8 1.45008 12.87 1.56008 12.92 1.68008C12.97 1.80008 13 1.93008 13 2.07008V4.53921Z"}, __parent =>
				{
					__that._component_2 = __parent;
					global::Uno.UI.ResourceResolverSingleton
						.Instance
						.ApplyResource(__parent, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				}));
				__childrenCollection.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M5.48296 7.54921H1.96C1.7 7.54921 1.45 7.59921 1.21 7.70921C0.97 7.81921 0.76 7.95921 0.59 8.13921C0.42 8.31921 0.27 8.52921 0.16 8.75921C0.0499998 8.99921 0 9.24921 0 9.50921V12.0431C0 12.3031 0.0499998 12.5531 0.16 12.7931C0.27 13.0331 0.41 13.2431 0.59 13.4131C0.77 13.5831 0.98 13.7331 1.21 13.8431C1.45 13.9531 1.7 14.0031 1.96 14.0031H4.06151C3.94915 13.6786 3.86503 13.341 3.81208 12.9931H2C1.86 12.9931 1.73 12.9631 1.61 12.9131C1.49 12.8631 1.38 12.7931 1.29 12.7031C1.2 12.6131 1.13 12.5131 1.08 12.3831C1.03 12.2631 1 12.1331 1 11.9931V9.53921C1 9.39921 1.03 9.27921 1.08 9.14921C1.13 9.02921 1.2 8.91921 1.29 8.82921C1.38 8.73921 1.49 8.66921 1.61 8.61921C1.73 8.56921 1.86 8.53921 2 8.53921H4.67058C4.90424 8.17943 5.17705 7.84742 5.48296 7.54921Z"}, __parent =>
				{
					__that._component_3 = __parent;
					global::Uno.UI.ResourceResolverSingleton
						.Instance
						.ApplyResource(__parent, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				}));
				__childrenCollection.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M3.99286 10.2086C3.81369 9.93922 3.50741 9.76173 3.15967 9.76173C2.60738 9.76173 2.15967 10.2094 2.15967 10.7617C2.15967 11.314 2.60738 11.7617 3.15967 11.7617C3.38259 11.7617 3.58848 11.6888 3.75476 11.5655C3.78003 11.096 3.86161 10.6415 3.99286 10.2086Z"}, __parent =>
				{
					__that._component_4 = __parent;
					global::Uno.UI.ResourceResolverSingleton
						.Instance
						.ApplyResource(__parent, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				}));
				__ResDic_ResDicΞ13_DatTem.__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__templateRoot, __parent =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__parent, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					
					__parent.CreationComplete();
				});
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				if (__rootInstance is Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}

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

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStaticResource: true);

			public __ResDicΞ13_DatTem()
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ14_DatTem
		{
		    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
		    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
		}
	}
}
