#pragma warning disable

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				ComponentBuilder __handlers = new ComponentBuilder();
				__handlers.template = this;
				__handlers.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){IsParsing = true, Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"), Children = {
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor(){IsParsing = true, Name = "PART_InPlaceEditor", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed}, __handlers.ApplyInPlaceEditor),
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay(){IsParsing = true, Name = "PART_DesignerOverlay", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch}, __handlers.ApplyDesignerOverlay),
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer(){IsParsing = true, Name = "PART_AdornersLayer"}, __handlers.ApplyAdornersLayer),
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){IsParsing = true, Name = "Breadcrumb", Margin = new global::Microsoft.UI.Xaml.Thickness(16,8,16,8), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left, Children = {
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Core.Controls.DataTemplateBreadcrumb(){IsParsing = true}, __p1 =>
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "BreadcrumbViewModel"});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})}}, __handlers.ApplyBreadcrumb)}}, __handlers.ApplyRootGrid);
				if ((object)__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if ((object)__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __d)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__d)==null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__d, __nameScope);
						__nameScope.Owner=__d;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__d, this);
				}
				return __rootInstance;
			}
			private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay _component_0 {get{return (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)(object)_component_0_Holder.Instance;}set{_component_0_Holder.Instance = (object)value;}}

			private global::Microsoft.UI.Xaml.VisualState AgentDisabled { get { return (global::Microsoft.UI.Xaml.VisualState)(object)_AgentDisabledSubject.ElementInstance; } set { _AgentDisabledSubject.ElementInstance = (object)value; } }

			private global::Microsoft.UI.Xaml.VisualState AgentModeActiveState { get { return (global::Microsoft.UI.Xaml.VisualState)(object)_AgentModeActiveStateSubject.ElementInstance; } set { _AgentModeActiveStateSubject.ElementInstance = (object)value; } }

			private global::Microsoft.UI.Xaml.VisualStateGroup AgentStates { get { return (global::Microsoft.UI.Xaml.VisualStateGroup)(object)_AgentStatesSubject.ElementInstance; } set { _AgentStatesSubject.ElementInstance = (object)value; } }

			private global::Microsoft.UI.Xaml.VisualStateGroup BreadbrumbStates { get { return (global::Microsoft.UI.Xaml.VisualStateGroup)(object)_BreadbrumbStatesSubject.ElementInstance; } set { _BreadbrumbStatesSubject.ElementInstance = (object)value; } }

			private global::Microsoft.UI.Xaml.Controls.Grid Breadcrumb { get { return (global::Microsoft.UI.Xaml.Controls.Grid)(object)_BreadcrumbSubject.ElementInstance; } set { _BreadcrumbSubject.ElementInstance = (object)value; } }

			private global::Microsoft.UI.Xaml.VisualState NotEmptyBreadcrumbState { get { return (global::Microsoft.UI.Xaml.VisualState)(object)_NotEmptyBreadcrumbStateSubject.ElementInstance; } set { _NotEmptyBreadcrumbStateSubject.ElementInstance = (object)value; } }

			private global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer PART_AdornersLayer { get { return (global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer)(object)_PART_AdornersLayerSubject.ElementInstance; } set { _PART_AdornersLayerSubject.ElementInstance = (object)value; } }

			private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay PART_DesignerOverlay { get { return (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)(object)_PART_DesignerOverlaySubject.ElementInstance; } set { _PART_DesignerOverlaySubject.ElementInstance = (object)value; } }

			private global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor PART_InPlaceEditor { get { return (global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor)(object)_PART_InPlaceEditorSubject.ElementInstance; } set { _PART_InPlaceEditorSubject.ElementInstance = (object)value; } }

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_0);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentDisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeActiveStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BreadbrumbStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BreadcrumbSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotEmptyBreadcrumbStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AdornersLayerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_DesignerOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InPlaceEditorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			[global::System.Serializable]
			internal sealed partial class ApplyCallbacks
			{
				public static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.ApplyCallbacks Instance = new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.ApplyCallbacks();

				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler37 dataTemplateBreadcrumbHandler;

				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 notEmptyTriggerHandler;

				public static global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 agentModeTriggerHandler;
			}

			internal sealed partial class ComponentBuilder
			{
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem template;

				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem __that;
			}
		}

		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal void ApplyTemplateElementState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("TemplateElement", (object)__p1);
					__that.TemplateElement = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "TemplateElement";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Collapsed"});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "StrokeThickness"), Value = "1"});
						__p1.Setters.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "Stroke")}, "HD_WarningBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), __component_7 =>
						{
							__that._component_7 = __component_7;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_7, template.__nameScope);
							__component_7.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_WarningBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}));
						__p1.Setters.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "Fill")}, "HD_WarningBackgroundBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), __component_8 =>
						{
							__that._component_8 = __component_8;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, template.__nameScope);
							__component_8.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_WarningBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}));
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "StrokeDashArray"), Value = "4,4"});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "Margin"), Value = "1"});
					});
				}

				internal void ApplyPreviewState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("Preview", (object)__p1);
					__that.Preview = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Preview";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "StrokeThickness"), Value = "2"});
						__p1.Setters.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "Stroke")}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), __component_9 =>
						{
							__that._component_9 = __component_9;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, template.__nameScope);
							__component_9.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}));
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Collapsed"});
					});
				}

				internal void ApplyTargetState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("Target", (object)__p1);
					__that.Target = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Target";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "StrokeThickness"), Value = "1"});
						__p1.Setters.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "Stroke")}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), __component_10 =>
						{
							__that._component_10 = __component_10;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_10, template.__nameScope);
							__component_10.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}));
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Collapsed"});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_MarginAreaSubject, "Visibility"), Value = "Visible"});
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_PaddingAreaSubject, "Visibility"), Value = "Visible"});
					});
				}

				internal void ApplySelectionItemState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName("SelectionItem", (object)__p1);
					__that.SelectionItem = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "SelectionItem";
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "StrokeThickness"), Value = "2"});
						__p1.Setters.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._MainBorderRectangleSubject, "Stroke")}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false), __component_11 =>
						{
							__that._component_11 = __component_11;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, template.__nameScope);
							__component_11.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}));
						__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)template._PART_AdornedElementDescriptionSubject, "Visibility"), Value = "Collapsed"});
					});
				}

				internal void ApplyAdornmentStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName("AdornmentStates", (object)__p1);
					__that.AdornmentStates = __p1;
				}
			}
		}
	}
}
