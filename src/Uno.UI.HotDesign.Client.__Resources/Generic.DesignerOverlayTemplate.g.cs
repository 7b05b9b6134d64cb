#pragma warning disable 436 // Redefining types from library (CS0436)
#nullable enable
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
		{
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){IsParsing = true
					, Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
					, Children = 
					{
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Canvas(){IsParsing = true
							, Name = "PART_OverlayBackground"}, __p =>
							{
								__that._component_0 = __p;
								__nameScope.RegisterName("PART_OverlayBackground", __p);
								__that.PART_OverlayBackground = __p;
								global::Uno.UI.ResourceResolverSingleton.Instance
										.ApplyResource(__p, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "OverlayBackgroundStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								((global::Microsoft.UI.Xaml.FrameworkElement)__p).CreationComplete();
							})
					}}, __p =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p).CreationComplete();
				});
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}

				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __owner)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__owner) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__owner, __nameScope);
						__nameScope.Owner = __owner;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__owner, this);
				}
				return __rootInstance;

			}
			private global::Microsoft.UI.Xaml.Controls.Canvas _component_0 {
				get => (global::Microsoft.UI.Xaml.Controls.Canvas)_component_0_Holder.Instance; 
				set => _component_0_Holder.Instance = value; 
			}
			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_OverlayBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Canvas PART_OverlayBackground
			{
				get => (global::Microsoft.UI.Xaml.Controls.Canvas)_PART_OverlayBackgroundSubject.ElementInstance;
				set => _PART_OverlayBackgroundSubject.ElementInstance = value;
			}


			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
