using global::System;
using global::System.Collections.Generic;
using Uno.Disposables;
using global::System.IO;
using global::System.Linq;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::Uno.UI.Xaml;
using global::Uno.UI;
using global::Uno.UI.Helpers;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Shapes;
using global::Microsoft.UI.Xaml.Media.Imaging;
using global::Windows.Storage;
using global::Windows.UI;
using global::Microsoft.UI.Xaml.Documents;
using global::Windows.Foundation;
using global::Windows.System;
using global::Uno;
using global::Uno.UI.HotDesign.Client.Controls;
using global::Uno.UI.HotDesign.Client.Adorners;
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __scope = new BuildScope();
				__scope.owner = this;
				__scope.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					Resources =
					{
						["CustomContentControlStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.Style
						{
							TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl),
							Setters =
							{
								new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left },
								new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top },
								new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
									Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_2, Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_StyΞ2_Set_ValΞ0_ConTem)
								}
							}
						}))
					},
					Name = "RootBackground",
					Children =
					{
						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl
						{ IsParsing = true, Name = "PART_UIHost", HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler11(__scope.ApplyUIHost)),
						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{ IsParsing = true, Name = "EmptyMessageGrid", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Children =
						{
							global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Viewbox
							{ IsParsing = true, Child = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
							{ IsParsing = true, Width = 310.0, Height = 122.0, Children =
							{
								global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Rectangle
								{ IsParsing = true, StrokeThickness = 1.0, RadiusX = 7.0, RadiusY = 7.0 }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler32(__scope.ApplyRectangle)),
								global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel
								{ IsParsing = true, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, Children =
								{
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon
									{ IsParsing = true, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(__scope.ApplyPathIcon)),
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
									{ IsParsing = true, Text = "Empty template", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__scope.ApplyEmptyTemplateText)),
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
									{ IsParsing = true, Text = "Add content from the toolbox", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__scope.ApplyToolboxHintText))
								} }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(__p1 =>
								{
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								}))
							} }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})) }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler38(__p1 =>
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							}))
						} }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__scope.ApplyEmptyMessageGrid))
					}
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__scope.ApplyRootBackground));
				global::Microsoft.UI.Xaml.FrameworkElement __frameworkElement_20 = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__frameworkElement_20 != null)
				{
					__frameworkElement_20.Loading += __UpdateBindingsAndResources;
					__frameworkElement_20.Unloaded += __StopTracking;
				}
				if (__rootInstance != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentControl)(object)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Rectangle)(object)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)(object)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)(object)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}
		}

		public partial class __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class StateTriggerBindings
			{
				internal void BindNotEmptyTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"BreadcrumbViewModel.NotEmpty"});
				}
				internal void BindAgentModeTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsAgentMode"});
				}
			}
			internal sealed class BuildScope
			{
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem owner;
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem __that;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 notEmptyStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 breadcrumbStatesHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 agentModeActiveStateHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 agentDisabledHandler;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 agentStatesHandler;
				internal void ApplyInPlaceEditor(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor __p1)
				{
					owner.__nameScope.RegisterName("PART_InPlaceEditor", __p1);
					__that.PART_InPlaceEditor = __p1;
					__p1.SetBinding(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"DesignArea", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyDesignerOverlay(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay __p1)
				{
					__that._component_0 = __p1;
					owner.__nameScope.RegisterName("PART_DesignerOverlay", __p1);
					__that.PART_DesignerOverlay = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"DesignerOverlayViewModel"});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutItemStyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutSubItemStyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutPresenterStyleProperty, "HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyAdornersLayer(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer __p1)
				{
					owner.__nameScope.RegisterName("PART_AdornersLayer", __p1);
					__that.PART_AdornersLayer = __p1;
					__p1.SetBinding(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"DesignArea", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyBreadcrumb(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					owner.__nameScope.RegisterName("Breadcrumb", __p1);
					__that.Breadcrumb = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyStatesGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup
						{ Name = "BreadbrumbStates", States =
						{
							global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
							{ Name = "NotEmptyBreadcrumbState", StateTriggers = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.NotEmptyTriggerHandler ?? (__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.NotEmptyTriggerHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.Instance.BindNotEmptyTrigger))) } },
							notEmptyStateHandler ?? (notEmptyStateHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyNotEmptyBreadcrumbState)))
						} }, breadcrumbStatesHandler ?? (breadcrumbStatesHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyBreadbrumbStates))),
						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup
						{ Name = "AgentStates", States =
						{
							global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
							{ Name = "AgentModeActiveState", StateTriggers = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.AgentModeTriggerHandler ?? (__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.AgentModeTriggerHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.Instance.BindAgentModeTrigger))) } },
							agentModeActiveStateHandler ?? (agentModeActiveStateHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyAgentModeActiveState))),
							global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState
							{ Name = "AgentDisabled" },
							agentDisabledHandler ?? (agentDisabledHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyAgentDisabled)))
						} }, agentStatesHandler ?? (agentStatesHandler = new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyAgentStates)))
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyNotEmptyBreadcrumbState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName("NotEmptyBreadcrumbState", __p1);
					__that.NotEmptyBreadcrumbState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "NotEmptyBreadcrumbState";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._BreadcrumbSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Visible" });
					});
				}
				internal void ApplyBreadbrumbStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					owner.__nameScope.RegisterName("BreadbrumbStates", __p1);
					__that.BreadbrumbStates = __p1;
				}
				internal void ApplyAgentModeActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName("AgentModeActiveState", __p1);
					__that.AgentModeActiveState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "AgentModeActiveState";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._PART_DesignerOverlaySubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Collapsed" });
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._PART_AdornersLayerSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Collapsed" });
					});
				}
				internal void ApplyAgentDisabled(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName("AgentDisabled", __p1);
					__that.AgentDisabled = __p1;
				}
				internal void ApplyAgentStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					owner.__nameScope.RegisterName("AgentStates", __p1);
					__that.AgentStates = __p1;
				}
			}
		}
	}
}
