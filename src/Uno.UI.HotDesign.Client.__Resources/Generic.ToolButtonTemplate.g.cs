using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
	/// <summary>
	/// Source: Uno.UI.HotDesign.Client/Themes/Generic.xaml
	/// </summary>
	public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem 
	{
		private void ApplyDownState(global::Microsoft.UI.Xaml.VisualState __p1)
		{
			__nameScope.RegisterName(@"Down", __p1);
			Down = __p1;
			Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
			{
				__p1.Name = @"Down";
				__p1.Setters.Add(
					new global::Microsoft.UI.Xaml.Setter()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_HotReloadIconSubject, "ContentTemplate"),
					}
					.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__setter =>
					{
						_component_14 = __setter;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_14, __nameScope);
						__setter.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HotReloadIconHotReloadDown", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					})
				);
			});
		}

		private void ApplyStatusGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
		{
			__nameScope.RegisterName(@"Status", __p1);
			Status = __p1;
		}

		private void ApplyNoneState(global::Microsoft.UI.Xaml.VisualState __p1)
		{
			__nameScope.RegisterName(@"None", __p1);
			None = __p1;
		}

		private void ApplySuccessState(global::Microsoft.UI.Xaml.VisualState __p1)
		{
			__nameScope.RegisterName(@"Success", __p1);
			Success = __p1;
		}

		private void ApplyFailedState(global::Microsoft.UI.Xaml.VisualState __p1)
		{
			__nameScope.RegisterName(@"Failed", __p1);
			Failed = __p1;
		}

		private void ApplyResultGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
		{
			__nameScope.RegisterName(@"Result", __p1);
			Result = __p1;
		}
	}


		/// <summary>
		/// Source: Uno.UI.HotDesign.Client/Themes/Generic.xaml
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1; 
				
				__rootInstance = 
				new global::Microsoft.UI.Xaml.Controls.Grid()
				{
#pragma warning disable CS0618 // Type or member is obsolete
					IsParsing = true
#pragma warning restore CS0618 // Type or member is obsolete
					,
					Children =
					{
						new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
						{
#pragma warning disable CS0618 // Type or member is obsolete
							IsParsing = true
#pragma warning restore CS0618 // Type or member is obsolete
							,
							Name = @"ContentPresenter",
							BackgroundTransition = new global::Microsoft.UI.Xaml.BrushTransition()
							{
								Duration = global::System.TimeSpan.FromTicks(830000L),
							}
							,
						}
						.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
						{
							__nameScope.RegisterName(@"ContentPresenter", __p1);
							__that.ContentPresenter = __p1;
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "Background",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundSizingProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "BackgroundSizing",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "BorderBrush",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "BorderThickness",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "Content",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "ContentTemplate",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "ContentTemplateSelector",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "ContentTransitions",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "CornerRadius",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.PaddingProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "Padding",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "HorizontalContentAlignment",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							__p1.SetBinding(
								global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty,
								new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = "VerticalContentAlignment",
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
								}
							);
							global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(__p1, global::Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
							Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						}),
					}
				}
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 => ApplyRootGrid(__p1));

				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe_root)
				{
					__fe_root.Loading += __UpdateBindingsAndResources;
		
					__fe_root.Unloaded += __StopTracking;
				}

				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject ___rootAsDO)				
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(___rootAsDO) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(___rootAsDO, __nameScope);
						__nameScope.Owner = ___rootAsDO;
					}
								
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(___rootAsDO, this);
				}
				
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_0_Holder.Instance;
				}
				 set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
				}
				 set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_2_Holder.Instance;
				}
				 set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_3_Holder.Instance;
				}
				 set
				{
					_component_3_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_4_Holder.Instance;
				}
				 set
				{
					_component_4_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_5_Holder.Instance;
				}
				 set
				{
					_component_5_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_6_Holder.Instance;
				}
				 set
				{
					_component_6_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_7_Holder.Instance;
				}
				 set
				{
					_component_7_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_8
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_8_Holder.Instance;
				}
				 set
				{
					_component_8_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_9
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_9_Holder.Instance;
				}
				 set
				{
					_component_9_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
				}
				 set
				{
					_CommonStatesSubject.ElementInstance = value;
				}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter ContentPresenter
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance;
				}
				 set
				{
					_ContentPresenterSubject.ElementInstance = value;
				}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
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
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				}
				 set
				{
					_NormalSubject.ElementInstance = value;
				}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				}
				 set
				{
					_PointerOverSubject.ElementInstance = value;
				}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				}
				 set
				{
					_PressedSubject.ElementInstance = value;
				}
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9, _component_1);

			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
