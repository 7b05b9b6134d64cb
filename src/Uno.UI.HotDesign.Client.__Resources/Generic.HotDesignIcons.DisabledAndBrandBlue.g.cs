namespace Uno.UI.HotDesign.Client.__Resources
{
	internal   partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 
	{
		public partial class __ResDicΞ45_DatTem
		{
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__Generic_ee410d91c59ff6c58a12493b1bff17e7 . __ResDicΞ45_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						Children = 
						{
							(global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
							(
								new global::Microsoft.UI.Xaml.Shapes.Path
								{
									IsParsing = true,
									Data = (((global::Microsoft.UI.Xaml.Media.Geometry)(@"M14.4961 12.1201C16.9813 12.1201 18.9961 14.1348 18.9961 16.6201C18.9961 19.1054 16.9813 21.1201 14.4961 21.1201C12.0109 21.1201 9.99609 19.1054 9.99609 16.6201C9.99609 14.1348 12.0109 12.1201 14.4961 12.1201Z"))),
								},
								new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => 
								{
									__that._component_0 = __p1;
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorCriticalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								})
							),
							(global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
							(
								new global::Microsoft.UI.Xaml.Shapes.Path
								{
									IsParsing = true,
									Data = (((global::Microsoft.UI.Xaml.Media.Geometry)(@"M10.5675 5.98065C11.0014 5.14245 11.6531 4.51344 12.841 4.13465C12.8777 4.36432 12.9332 4.65006 13.0172 4.97652C13.4195 6.54154 14.2235 7.92597 15.2287 9.17436C15.7344 9.80247 16.5571 10.8522 17.0103 11.7077C17.552 11.9813 18.0422 12.3419 18.4627 12.7711C18.3724 12.2954 18.2084 11.8887 18.0182 11.4869C17.5387 10.4737 16.5392 9.2074 16.0076 8.5472C15.7435 8.21927 15.5567 7.96903 15.4372 7.80272C14.7727 6.87821 14.2693 5.83099 13.9857 4.72754C13.8869 4.34344 13.8327 4.02524 13.8033 3.80576C13.7699 3.55687 13.7608 3.3062 13.7517 3.0555C13.7495 2.99695 13.7474 2.93841 13.745 2.87988L13.1594 3.01327C11.361 3.42287 10.3226 4.27837 9.67939 5.52091C9.33704 6.18223 9.28527 6.93308 9.30531 7.48154C9.31556 7.76183 9.3452 8.00397 9.3724 8.1769C9.44622 8.64626 9.58746 9.10453 9.76875 9.54305C9.8806 9.81361 10.0057 10.0787 10.1315 10.3431C10.2023 10.492 10.2448 10.6561 10.2673 10.8191C10.3793 11.4919 9.96645 12.1949 9.31027 12.3919C8.87566 12.5224 8.37492 12.427 8.02675 12.1335C7.48426 11.6762 7.13979 10.9409 6.82358 10.266C6.74671 10.1019 6.67151 9.94139 6.59555 9.78931L6.16162 10.7439C5.2353 12.7816 5.33407 15.0621 6.49399 17.0617L6.49571 17.0646C6.74994 17.4961 7.06528 17.8858 7.40143 18.2433C7.75229 18.6164 8.14356 18.931 8.57051 19.2089C9.0369 19.5166 9.623 19.7862 10.1494 19.9412C9.82572 19.5146 9.56289 19.0393 9.37382 18.5283C9.28555 18.4784 9.20045 18.4265 9.12013 18.3735L9.11733 18.3717C8.74561 18.1298 8.41807 17.8647 8.12995 17.5583C7.82712 17.2362 7.56332 16.9064 7.35811 16.5584C6.53679 15.1416 6.33716 13.5765 6.73472 12.0953C6.91794 12.3815 7.12108 12.6779 7.38225 12.8981C7.98635 13.4073 8.84279 13.5764 9.59787 13.3497C10.25 13.1538 10.799 12.6654 11.0703 12.0414C11.2079 11.7247 11.2738 11.3803 11.279 11.0359C11.2832 10.7607 11.2361 10.4898 11.1563 10.2268C11.0866 9.99695 10.9814 9.7787 10.8764 9.56085C10.8125 9.42826 10.7486 9.29583 10.6929 9.16101C10.5414 8.79462 10.422 8.41384 10.3603 8.02154C10.3378 7.87884 10.3131 7.67723 10.3046 7.44502C10.2872 6.96848 10.3404 6.41933 10.5675 5.98065Z"))),
								},
								new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => 
								{
									__that._component_1 = __p1;
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								})
							),
						},
					},
					new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					})
				);
				global::Microsoft.UI.Xaml.FrameworkElement __fe = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__fe != null)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __do = __rootInstance;
				if (__do != null)
				{
					if ((global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null))
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}
			private   global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private   global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(InitializeImmediately: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(InitializeImmediately: true);
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ46_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			object __ResourceOwner_1;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__Generic_ee410d91c59ff6c58a12493b1bff17e7 . __ResDicΞ46_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__Generic_ee410d91c59ff6c58a12493b1bff17e7 . __ResDicΞ46_DatTem _ = this;
				var __rootGrid_Predefined2432633034 = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
				};
				__rootGrid_Predefined2432633034.Children.Add(
				(global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					new global::Microsoft.UI.Xaml.Shapes.Path
					{
						IsParsing = true,
						Data = (((global::Microsoft.UI.Xaml.Media.Geometry)(@"M14.4961 12.1201C16.9813 12.1201 18.9961 14.1348 18.9961 16.6201C18.9961 19.1054 16.9813 21.1201 14.4961 21.1201C12.0109 21.1201 9.99609 19.1054 9.99609 16.6201C9.99609 14.1348 12.0109 12.1201 14.4961 12.1201Z"))),
					},
					new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => 
					{
						__that._component_0 = __p1;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_BrandBlueBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					})
				));
				var __rootGrid_Predefined2432633035 = __rootGrid_Predefined2432633034.Children;
				var __path_Predefined2432633036 = new global::Microsoft.UI.Xaml.Shapes.Path
				{
					IsParsing = true,
					Data = (((global::Microsoft.UI.Xaml.Media.Geometry)(@"M17.606 18.1106C17.606 18.1757 17.5927 18.2378 17.5661 18.2969C17.5424 18.3531 17.5084 18.4034 17.464 18.4477C17.4226 18.4891 17.3724 18.5232 17.3132 18.5498C17.257 18.5734 17.1964 18.5853 17.1313 18.5853C17.0515 18.5853 16.9746 18.5646 16.9007 18.5232L14.971 17.4319V19.6499C14.971 19.715 14.9577 19.7771 14.9311 19.8362C14.9074 19.8924 14.8734 19.9412 14.8291 19.9826C14.7876 20.024 14.7374 20.058 14.6782 20.0846C14.622 20.1083 14.5614 20.1201 14.4964 20.1201C14.4313 20.1201 14.3692 20.1083 14.31 20.0846C14.2539 20.058 14.2036 20.024 14.1592 19.9826C14.1178 19.9412 14.0838 19.8924 14.0572 19.8362C14.0335 19.7771 14.0217 19.715 14.0217 19.6499V17.4319L12.092 18.5232C12.0181 18.5646 11.9412 18.5853 11.8614 18.5853C11.7963 18.5853 11.7342 18.5734 11.6751 18.5498C11.6189 18.5232 11.5686 18.4891 11.5242 18.4477C11.4828 18.4034 11.4488 18.3531 11.4222 18.2969C11.3985 18.2378 11.3867 18.1757 11.3867 18.1106C11.3867 18.0278 11.4089 17.9494 11.4533 17.8755C11.4976 17.7986 11.5553 17.7395 11.6263 17.6981L13.5337 16.6201L11.6263 15.5422C11.5553 15.5008 11.4976 15.4431 11.4533 15.3692C11.4089 15.2923 11.3867 15.2124 11.3867 15.1296C11.3867 15.0646 11.3985 15.0039 11.4222 14.9477C11.4488 14.8886 11.4828 14.8383 11.5242 14.7969C11.5686 14.7526 11.6189 14.7186 11.6751 14.6949C11.7342 14.6683 11.7963 14.655 11.8614 14.655C11.9471 14.655 12.024 14.6757 12.092 14.7171L14.0217 15.8083V13.5903C14.0217 13.5253 14.0335 13.4646 14.0572 13.4085C14.0838 13.3493 14.1178 13.299 14.1592 13.2576C14.2036 13.2162 14.2539 13.1837 14.31 13.16C14.3692 13.1334 14.4313 13.1201 14.4964 13.1201C14.5614 13.1201 14.622 13.1334 14.6782 13.16C14.7374 13.1837 14.7876 13.2162 14.8291 13.2576C14.8734 13.299 14.9074 13.3493 14.9311 13.4085C14.9577 13.4646 14.971 13.5253 14.971 13.5903V15.8083L16.9007 14.7171C16.9746 14.6757 17.0515 14.655 17.1313 14.655C17.1964 14.655 17.257 14.6683 17.3132 14.6949C17.3724 14.7186 17.4226 14.7526 17.464 14.7969C17.5084 14.8383 17.5424 14.8886 17.5661 14.9477C17.5927 15.0039 17.606 15.0646 17.606 15.1296C17.606 15.2124 17.5838 15.2923 17.5394 15.3692C17.4951 15.4431 17.4374 15.5008 17.3664 15.5422L15.459 16.6201L17.3664 17.6981C17.4374 17.7395 17.4951 17.7986 17.5394 17.8755C17.5838 17.9494 17.606 18.0278 17.606 18.1106Z"))),
				};
				__path_Predefined2432633036.Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
				 __rootGrid_Predefined2432633035.Add(
				(global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					__path_Predefined2432633036,
					new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => 
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					})
				));
				__rootGrid_Predefined2432633034.Children.Add(
				(global::Microsoft.UI.Xaml.UIElement)global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					new global::Microsoft.UI.Xaml.Shapes.Path
					{
						IsParsing = true,
						Data = (((global::Microsoft.UI.Xaml.Media.Geometry)(@"M10.5675 5.98065C11.0014 5.14245 11.6531 4.51344 12.841 4.13465C12.8777 4.36432 12.9332 4.65006 13.0172 4.97652C13.4195 6.54154 14.2235 7.92597 15.2287 9.17436C15.7344 9.80247 16.5571 10.8522 17.0103 11.7077C17.552 11.9813 18.0422 12.3419 18.4627 12.7711C18.3724 12.2954 18.2084 11.8887 18.0182 11.4869C17.5387 10.4737 16.5392 9.2074 16.0076 8.5472C15.7435 8.21927 15.5567 7.96903 15.4372 7.80272C14.7727 6.87821 14.2693 5.83099 13.9857 4.72754C13.8869 4.34344 13.8327 4.02524 13.8033 3.80576C13.7699 3.55687 13.7608 3.3062 13.7517 3.0555C13.7495 2.99695 13.7474 2.93841 13.745 2.87988L13.1594 3.01327C11.361 3.42287 10.3226 4.27837 9.67939 5.52091C9.33704 6.18223 9.28527 6.93308 9.30531 7.48154C9.31556 7.76183 9.3452 8.00397 9.3724 8.1769C9.44622 8.64626 9.58746 9.10453 9.76875 9.54305C9.8806 9.81361 10.0057 10.0787 10.1315 10.3431C10.2023 10.492 10.2448 10.6561 10.2673 10.8191C10.3793 11.4919 9.96645 12.1949 9.31027 12.3919C8.87566 12.5224 8.37492 12.427 8.02675 12.1335C7.48426 11.6762 7.13979 10.9409 6.82358 10.266C6.74671 10.1019 6.67151 9.94139 6.59555 9.78931L6.16162 10.7439C5.2353 12.7816 5.33407 15.0621 6.49399 17.0617L6.49571 17.0646C6.74994 17.4961 7.06528 17.8858 7.40143 18.2433C7.75229 18.6164 8.14356 18.931 8.57051 19.2089C9.0369 19.5166 9.623 19.7862 10.1494 19.9412C9.82572 19.5146 9.56289 19.0393 9.37382 18.5283C9.28555 18.4784 9.20045 18.4265 9.12013 18.3735L9.11733 18.3717C8.74561 18.1298 8.41807 17.8647 8.12995 17.5583C7.82712 17.2362 7.56332 16.9064 7.35811 16.5584C6.53679 15.1416 6.33716 13.5765 6.73472 12.0953C6.91794 12.3815 7.12108 12.6779 7.38225 12.8981C7.98635 13.4073 8.84279 13.5764 9.59787 13.3497C10.25 13.1538 10.799 12.6654 11.0703 12.0414C11.2079 11.7247 11.2738 11.3803 11.279 11.0359C11.2832 10.7607 11.2361 10.4898 11.1563 10.2268C11.0866 9.99695 10.9814 9.7787 10.8764 9.56085C10.8125 9.42826 10.7486 9.29583 10.6929 9.16101C10.5414 8.79462 10.422 8.41384 10.3603 8.02154C10.3378 7.87884 10.3131 7.67723 10.3046 7.44502C10.2872 6.96848 10.3404 6.41933 10.5675 5.98065Z"))),
					},
					new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => 
					{
						__that._component_1 = __p1;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					})
				));
				_.__rootInstance = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					__rootGrid_Predefined2432633034,
					new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) => 
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						__p1.CreationComplete();
					})
				);
				global::Microsoft.UI.Xaml.FrameworkElement __fe = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__fe != null)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __do = __rootInstance;
				if (__do != null)
				{
					if ((global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null))
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}
			private   global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private   global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(InitializeImmediately: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(InitializeImmediately: true);
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ47_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
