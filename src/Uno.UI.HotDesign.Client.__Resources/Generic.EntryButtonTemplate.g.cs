#pragma warning disable 1591

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ47_DatTem
		{
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var that = this;
				__rootInstance = 
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid
{
IsParsing = true,
Children =
				{
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path
{
IsParsing = true,
Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M10.5675 5.98065C11.0014 5.14245 11.6531 4.51344 12.841 4.13465C12.8777 4.36432 12.9332 4.65006 13.0172 4.97652C13.4195 6.54154 14.2235 7.92597 15.2287 9.17436C15.7344 9.80247 16.5571 10.8522 17.0103 11.7077C17.552 11.9813 18.0422 12.3419 18.4627 12.7711C18.3724 12.2954 18.2084 11.8887 18.0182 11.4869C17.5387 10.4737 16.5392 9.2074 16.0076 8.5472C15.7435 8.21927 15.5567 7.96903 15.4372 7.80272C14.7727 6.87821 14.2693 5.83099 13.9857 4.72754C13.8869 4.34344 13.8327 4.02524 13.8033 3.80576C13.7699 3.55687 13.7608 3.3062 13.7517 3.0555C13.7495 2.99695 13.7474 2.93841 13.745 2.87988L13.1594 3.01327C11.361 3.42287 10.3226 4.27837 9.67939 5.52091C9.33704 6.18223 9.28527 6.93308 9.30531 7.48154C9.31556 7.76183 9.3452 8.00397 9.3724 8.1769C9.44622 8.64626 9.58746 9.10453 9.76875 9.54305C9.8806 9.81361 10.0057 10.0787 10.1315 10.3431C10.2023 10.492 10.2448 10.6561 10.2673 10.8191C10.3793 11.4919 9.96645 12.1949 9.31027 12.3919C8.87566 12.5224 8.37492 12.427 8.02675 12.1335C7.48426 11.6762 7.13979 10.9409 6.82358 10.266C6.74671 10.1019 6.67151 9.94139 6.59555 9.78931L6.16162 10.7439C5.2353 12.7816 5.33407 15.0621 6.49399 17.0617L6.49571 17.0646C6.74994 17.4961 7.06528 17.8858 7.40143 18.2433C7.75229 18.6164 8.14356 18.931 8.57051 19.2089C9.0369 19.5166 9.623 19.7862 10.1494 19.9412C9.82572 19.5146 9.56289 19.0393 9.37382 18.5283C9.28555 18.4784 9.20045 18.4265 9.12013 18.3735L9.11733 18.3717C8.74561 18.1298 8.41807 17.8647 8.12995 17.5583C7.82712 17.2362 7.56332 16.9064 7.35811 16.5584C6.53679 15.1416 6.33716 13.5765 6.73472 12.0953C6.91794 12.3815 7.12108 12.6779 7.38225 12.8981C7.98635 13.4073 8.84279 13.5764 9.59787 13.3497C10.25 13.1538 10.799 12.6654 11.0703 12.0414C11.2079 11.7247 11.2738 11.3803 11.279 11.0359C11.2832 10.7607 11.2361 10.4898 11.1563 10.2268C11.0866 9.99695 10.9814 9.7787 10.8764 9.56085C10.8125 9.42826 10.7486 9.29583 10.6929 9.16101C10.5414 8.79462 10.422 8.41384 10.3603 8.02154C10.3378 7.87884 10.3131 7.67723 10.3046 7.44502C10.2872 6.96848 10.3404 6.41933 10.5675 5.98065Z"
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
{
	__that._component_0 = __p1;
	global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathFillBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
,
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path
{
IsParsing = true,
Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M14.4961 12.1201C16.9813 12.1201 18.9961 14.1348 18.9961 16.6201C18.9961 19.1054 16.9813 21.1201 14.4961 21.1201C12.0109 21.1201 9.99609 19.1054 9.99609 16.6201C9.99609 14.1348 12.0109 12.1201 14.4961 12.1201Z",
Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White)
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
{
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
,
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path
{
IsParsing = true,
Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M14.4961 21.1201C16.9813 21.1201 18.9961 19.1054 18.9961 16.6201C18.9961 14.1348 16.9813 12.1201 14.4961 12.1201C12.0109 12.1201 9.99609 14.1348 9.99609 16.6201C9.99609 19.1054 12.0109 21.1201 14.4961 21.1201ZM13.9961 13.7027V17.2072C13.9961 17.3651 14.0538 17.5016 14.1693 17.6169C14.2847 17.7322 14.4214 17.7898 14.5795 17.7898C14.7374 17.7898 14.8741 17.7322 14.9896 17.6169C15.105 17.5016 15.1627 17.3651 15.1627 17.2072V13.7027C15.1627 13.5449 15.105 13.4084 14.9896 13.2931C14.8741 13.1778 14.7374 13.1201 14.5795 13.1201C14.4214 13.1201 14.2847 13.1778 14.1693 13.2931C14.0538 13.4084 13.9961 13.5449 13.9961 13.7027ZM14.1602 19.1279C14.0508 19.2372 13.9961 19.3737 13.9961 19.5375C13.9961 19.6953 14.0538 19.8318 14.1693 19.9471C14.2847 20.0624 14.4214 20.1201 14.5795 20.1201C14.7374 20.1201 14.8741 20.0624 14.9896 19.9471C15.105 19.8318 15.1627 19.6953 15.1627 19.5375C15.1627 19.3798 15.105 19.2432 14.9896 19.1279C14.8741 19.0126 14.7374 18.955 14.5795 18.955C14.4154 18.955 14.2756 19.0126 14.1602 19.1279Z"
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
{
	__that._component_1 = __p1;
	global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_ProcessingBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
					
				}
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
{
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
;
				if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
						__nameScope.Owner = d;
					}

					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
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

			private global::Microsoft.UI.Xaml.Shapes.Path _component_1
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
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var that = this;
				__rootInstance = 
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid
{
IsParsing = true,
Name = @"Root",
Margin = new global::Microsoft.UI.Xaml.Thickness(1d,2d,-1d,0d),
Width = 24d,
Height = 24d,
Children =
				{
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Button
{
IsParsing = true,
Name = @"PART_LaunchHotDesignButton",
Content = 
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid
{
IsParsing = true,
Width = 16d,
Height = 16d,
Children =
				{
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid
{
IsParsing = true,
Margin = new global::Microsoft.UI.Xaml.Thickness(-4d),
Children =
				{
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Image
{
IsParsing = true,
Name = @"HotDesignActiveImage",
Margin = new global::Microsoft.UI.Xaml.Thickness(3d),
Opacity = 0d
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler41(that.ApplyHotDesignActiveImage))
,
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.ContentPresenter
{
IsParsing = true,
Name = @"PART_LaunchHotDesignButtonContentPresenter"
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler27(that.ApplyLaunchButtonContentPresenter))
					
				}
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
{
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
					
				}
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
{
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(that.ApplyLaunchButton))
,
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid
{
IsParsing = true,
Resources = 
{						
MergedDictionaries = 
			 { 
			new global::Microsoft.UI.Xaml.Controls.XamlControlsResourcesV2()
,
Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, @"Themes/Generic.xaml")
			}
			
},
Children =
				{
					
global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Controls.TeachingTip
{
IsParsing = true,
Name = @"PART_LaunchHotDesignTeachingTip"
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler25(that.ApplyLaunchTeachingTip))
					
				}
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
{
	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
	__p1.CreationComplete();
}))
					
				}
}
, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(that.ApplyRoot))
;
				if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
						__nameScope.Owner = d;
					}

					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Button _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_5_Holder.Instance;
				}
				set
				{
					_component_5_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_6_Holder.Instance;
				}
				set
				{
					_component_6_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_7_Holder.Instance;
				}
				set
				{
					_component_7_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_8
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance;
				}
				set
				{
					_component_8_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Setter _component_9
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
				}
				set
				{
					_component_9_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Disabled
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_DisabledSubject.ElementInstance;
				}
				set
				{
					_DisabledSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Image HotDesignActiveImage
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Image)_HotDesignActiveImageSubject.ElementInstance;
				}
				set
				{
					_HotDesignActiveImageSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState HotDesignIsActive
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_HotDesignIsActiveSubject.ElementInstance;
				}
				set
				{
					_HotDesignIsActiveSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup HotDesignStatus
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_HotDesignStatusSubject.ElementInstance;
				}
				set
				{
					_HotDesignStatusSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Initializing
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_InitializingSubject.ElementInstance;
				}
				set
				{
					_InitializingSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Button PART_LaunchHotDesignButton
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_PART_LaunchHotDesignButtonSubject.ElementInstance;
				}
				set
				{
					_PART_LaunchHotDesignButtonSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter PART_LaunchHotDesignButtonContentPresenter
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_PART_LaunchHotDesignButtonContentPresenterSubject.ElementInstance;
				}
				set
				{
					_PART_LaunchHotDesignButtonContentPresenterSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TeachingTip PART_LaunchHotDesignTeachingTip
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PART_LaunchHotDesignTeachingTipSubject.ElementInstance;
				}
				set
				{
					_PART_LaunchHotDesignTeachingTipSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Ready
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_ReadySubject.ElementInstance;
				}
				set
				{
					_ReadySubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid Root
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_RootSubject.ElementInstance;
				}
				set
				{
					_RootSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState SignedOut
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_SignedOutSubject.ElementInstance;
				}
				set
				{
					_SignedOutSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState TrialExpired
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_TrialExpiredSubject.ElementInstance;
				}
				set
				{
					_TrialExpiredSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState TrialPeriod
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_TrialPeriodSubject.ElementInstance;
				}
				set
				{
					_TrialPeriodSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Unlicensed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_UnlicensedSubject.ElementInstance;
				}
				set
				{
					_UnlicensedSubject.ElementInstance = value;
				}
			}
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
#pragma warning restore 1591
