#if __ANDROID__
using global::Android.Content;
#endif
#if __SKIA__
#endif
using System.Runtime.CompilerServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Shapes;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Linq;
using global::System.IO;
using global::System.Runtime.InteropServices;
using global::Windows.UI;
using global::Windows.UI.Text;
using global::Windows.Foundation;
using global::Uno.UI;
using global::Uno.UI.Helpers.Xaml;
using global::Microsoft.UI.Xaml.Markup;
using GradientStop = global::Microsoft.UI.Xaml.Media.GradientStop;
using global::Microsoft.UI.Xaml.Documents;
using global::Windows.System;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder : global::System.Object
			{
				internal void ApplyStoryHost(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1)
				{
					template.__nameScope.RegisterName(@"PART_StoryHost", __p1);
					__that.PART_StoryHost = __p1;
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Padding", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"ContentTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"HorizontalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"VerticalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyStoryOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName(@"PART_StoryOverlay", __p1);
					__that.PART_StoryOverlay = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyRootBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName(@"RootBackground", __p1);
					__that.RootBackground = __p1;
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					__p1.SetBinding((global::Microsoft.UI.Xaml.DependencyProperty)global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Visibility", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyStoryFrame(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_2 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_FixPreviewsCanvasBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyRootPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					global::Microsoft.UI.Xaml.Controls.StackPanel								panel = __p1;
					global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						new global::Microsoft.UI.Xaml.VisualStateGroup() {Name = @"StoryIntroStates", States = {(new global::Microsoft.UI.Xaml.VisualState() {Name = @"StoryIntroVisible", StateTriggers = { (new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.storyIntroVisibleStateTriggerHandler ?? (global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.storyIntroVisibleStateTriggerHandler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.Instance.BindStoryIntroVisibleStateTriggerIsActive)))) }}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(storyIntroVisibleStateHandler ?? (storyIntroVisibleStateHandler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyStoryIntroVisibleState))))}}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(storyIntroStatesGroupHandler ?? (storyIntroStatesGroupHandler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyStoryIntroStatesGroup))),
						new global::Microsoft.UI.Xaml.VisualStateGroup() {Name = @"IsStoryWithNameStates", States = {(new global::Microsoft.UI.Xaml.VisualState() {Name = @"IsStoryWithNameState", StateTriggers = { (new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.isStoryWithNameStateTriggerHandler ?? (global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.isStoryWithNameStateTriggerHandler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem.StateTriggerBindings.Instance.BindIsStoryWithNameStateTriggerIsActive)))) }}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(isStoryWithNameStateHandler ?? (isStoryWithNameStateHandler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyIsStoryWithNameState))))}}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(isStoryWithNameStatesGroupHandler ?? (isStoryWithNameStatesGroupHandler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyIsStoryWithNameStatesGroup)))
					};
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups((global::Microsoft.UI.Xaml.FrameworkElement)panel, groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				internal void ApplyStoryIntroVisibleState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"StoryIntroVisible", __p1);
					__that.StoryIntroVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => { __p1.Name = @"StoryIntroVisible"; __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._RootBackgroundSubject, @"Visibility"), Value = @"Collapsed" }); });
				}
				internal void ApplyStoryIntroStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName(@"StoryIntroStates", __p1);
					__that.StoryIntroStates = __p1;
				}
				internal void ApplyIsStoryWithNameState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"IsStoryWithNameState", __p1);
					__that.IsStoryWithNameState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => { __p1.Name = @"IsStoryWithNameState"; __p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._StoryNameTextBlockContainerSubject, @"Visibility"), Value = @"Visible" }); });
				}
				internal void ApplyIsStoryWithNameStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName(@"IsStoryWithNameStates", __p1);
					__that.IsStoryWithNameStates = __p1;
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem.ComponentBuilder						scope = new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem.ComponentBuilder();
				scope.template = this;
				scope.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = @"PART_OverlayBackground", Children = { (new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = @"EditStoryComponentGrid", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, ColumnDefinitions = { (new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}), (new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}), (new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(2, global::Microsoft.UI.Xaml.GridUnitType.Pixel)}) }, Children = { (new global::Microsoft.UI.Xaml.Controls.Button() {IsParsing = true, Content = (new global::Microsoft.UI.Xaml.Controls.PathIcon() {IsParsing = true}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(scope.ApplyEditComponentIcon)))}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(scope.ApplyEditComponentButton))), new global::Microsoft.UI.Xaml.Controls.TextBlock() {IsParsing = true, Text = @"Edit Component"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(scope.ApplyEditComponentText)) }}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.ApplyEditStoryComponentGrid))), (new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = @"BackToStoryGrid", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, ColumnDefinitions = { (new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}), (new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}), (new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(2, global::Microsoft.UI.Xaml.GridUnitType.Pixel)}) }, Children = { (new global::Microsoft.UI.Xaml.Controls.Button() {IsParsing = true, Content = (new global::Microsoft.UI.Xaml.Controls.PathIcon() {IsParsing = true}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(scope.ApplyBackToStoryIcon)))}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(scope.ApplyBackToStoryButton))), new global::Microsoft.UI.Xaml.Controls.TextBlock() {IsParsing = true, Text = @"Back to story"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(scope.ApplyBackToStoryText)) }}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.ApplyBackToStoryGrid))) }}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.ApplyOverlayBackground));
				{
					global::Microsoft.UI.Xaml.FrameworkElement __rootInstance_FrameworkElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
					if(__rootInstance_FrameworkElement != null)
					{
						((global::System.Action)(() =>
						{
							__rootInstance_FrameworkElement.Loading += __UpdateBindingsAndResources;
							__rootInstance_FrameworkElement.Unloaded += __StopTracking;
						}))();	}
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstance_DependencyObject = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if(__rootInstance_DependencyObject != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance_DependencyObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance_DependencyObject, __nameScope);
						__nameScope.Owner = __rootInstance_DependencyObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance_DependencyObject, this);
				}
				return __rootInstance;
			}
			private global::System.Object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = (global::System.Object) value;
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
					_component_1_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Button _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_component_5_Holder.Instance;
				}
				set
				{
					_component_5_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_6_Holder.Instance;
				}
				set
				{
					_component_6_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_7_Holder.Instance;
				}
				set
				{
					_component_7_Holder.Instance = (global::System.Object) value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid BackToStoryGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_BackToStoryGridSubject.ElementInstance;
				}
				set
				{
					_BackToStoryGridSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState BackToStoryGridVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_BackToStoryGridVisibleSubject.ElementInstance;
				}
				set
				{
					_BackToStoryGridVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup BackgroundOverlayBrushes
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_BackgroundOverlayBrushesSubject.ElementInstance;
				}
				set
				{
					_BackgroundOverlayBrushesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid EditStoryComponentGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_EditStoryComponentGridSubject.ElementInstance;
				}
				set
				{
					_EditStoryComponentGridSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState EditStoryComponentGridVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_EditStoryComponentGridVisibleSubject.ElementInstance;
				}
				set
				{
					_EditStoryComponentGridVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup OverlayButtons
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_OverlayButtonsSubject.ElementInstance;
				}
				set
				{
					_OverlayButtonsSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState OverlayVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_OverlayVisibleSubject.ElementInstance;
				}
				set
				{
					_OverlayVisibleSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid PART_OverlayBackground
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_OverlayBackgroundSubject.ElementInstance;
				}
				set
				{
					_PART_OverlayBackgroundSubject.ElementInstance = value;
				}
			}
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, global::System.Object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
			}
			private void __StopTracking(global::System.Object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
