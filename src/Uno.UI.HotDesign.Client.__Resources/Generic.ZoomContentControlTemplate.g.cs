namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem
		{
			internal sealed partial class ComponentBuilder
			{
				internal void ApplyInnerContentControl(global::Microsoft.UI.Xaml.Controls.ContentControl __p1)
				{
					template.__nameScope.RegisterName(@"PART_InnerContentControl", __p1);
					__that.PART_InnerContentControl = (__p1);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"Content"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"ContentTemplate"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"ContentTemplateSelector"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"HorizontalContentAlignment"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"VerticalContentAlignment"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyWrapperContainer(global::Uno.UI.HotDesign.Client.Controls.OverflowContainer __p1)
				{
					template.__nameScope.RegisterName(@"PART_WrapperContainer", __p1);
					__that.PART_WrapperContainer = (__p1);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyViewport(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName(@"PART_Viewport", __p1);
					__that.PART_Viewport = (__p1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyScrollV(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar __p1)
				{
					template.__nameScope.RegisterName(@"PART_ScrollV", __p1);
					__that.PART_ScrollV = (__p1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"VerticalMaxScroll"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"VerticalMinScroll"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"VerticalScrollValue"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
								Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
							}
						);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyScrollH(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar __p1)
				{
					template.__nameScope.RegisterName(@"PART_ScrollH", __p1);
					__that.PART_ScrollH = (__p1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"HorizontalMaxScroll"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"HorizontalMinScroll"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"HorizontalScrollValue"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent },
								Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
							}
						);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					template.__nameScope.RegisterName(@"PART_RootGrid", __p1);
					__that.PART_RootGrid = (__p1);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"Background"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"BorderBrush"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					__p1
						.SetBinding(
							Microsoft.UI.Xaml.Controls.Grid.BorderThicknessProperty,
							new Microsoft.UI.Xaml.Data.Binding() {
								Path = new global::Microsoft.UI.Xaml.PropertyPath(@"BorderThickness"),
								RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent }
							}
						);
					global::Microsoft.UI.Xaml.Controls.Grid grid = __p1;
					global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[1];
					global::Microsoft.UI.Xaml.VisualStateGroup[] groupsTarget = (groups);
					int groupIndex = 0;
					global::Microsoft.UI.Xaml.VisualStateGroup group = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "ScrollBarLayoutStates"
					}
					;
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> bottomRightStates = group.States;
					global::Microsoft.UI.Xaml.VisualState bottomRightState = new global::Microsoft.UI.Xaml.VisualState();
					bottomRightState.Name = "BottomRight";
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 bottomRightHandler = bottomRightStateHandler;
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 handler;
					if(bottomRightHandler == null)
					{
						bottomRightStateHandler = handler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyBottomRightState);
						bottomRightHandler = handler;
					}
					bottomRightStates.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(bottomRightState, bottomRightHandler));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> mirrorStates = group.States;
					global::Microsoft.UI.Xaml.VisualState mirrorState = new global::Microsoft.UI.Xaml.VisualState();
					mirrorState.Name = "BottomRightWithMirrorSpacing";
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 mirrorHandler = bottomRightWithMirrorSpacingStateHandler;
					if(mirrorHandler == null)
					{
						bottomRightWithMirrorSpacingStateHandler = handler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyBottomRightWithMirrorSpacingState);
						mirrorHandler = handler;
					}
					mirrorStates.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(mirrorState, mirrorHandler));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> overlayStates = group.States;
					global::Microsoft.UI.Xaml.VisualState overlayState = new global::Microsoft.UI.Xaml.VisualState();
					overlayState.Name = "Overlay";
					global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 overlayHandler = overlayStateHandler;
					if(overlayHandler == null)
					{
						overlayStateHandler = handler = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyOverlayState);
						overlayHandler = handler;
					}
					overlayStates.Add(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(overlayState, overlayHandler));
					groupsTarget[groupIndex] = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(group, scrollBarLayoutStatesGroupHandler ??= new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyScrollBarLayoutStatesGroup));
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, groups);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyBottomRightState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"BottomRight", __p1);
					__that.BottomRight = (__p1);
				}

				internal void ApplyBottomRightWithMirrorSpacingState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"BottomRightWithMirrorSpacing", __p1);
					__that.BottomRightWithMirrorSpacing = (__p1);
					Uno.UI.Helpers.MarkupHelper
						.SetVisualStateLazy(
							__p1,
							() => {
								__p1.Name = @"BottomRightWithMirrorSpacing";
								__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._Part_MirrorScrollVSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" });
								__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._Part_MirrorScrollHSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" });
							}
						);
				}

				internal void ApplyOverlayState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					template.__nameScope.RegisterName(@"Overlay", __p1);
					__that.Overlay = (__p1);
					Uno.UI.Helpers.MarkupHelper
						.SetVisualStateLazy(
							__p1,
							() => {
								__p1.Name = @"Overlay";
								__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._PART_ViewportSubject, new global::Microsoft.UI.Xaml.PropertyPath("(Microsoft.UI.Xaml.Controls:Grid.RowSpan)")), Value = "2" });
								__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(template._PART_ViewportSubject, new global::Microsoft.UI.Xaml.PropertyPath("(Microsoft.UI.Xaml.Controls:Grid.ColumnSpan)")), Value = "2" });
							}
						);
				}

				internal void ApplyScrollBarLayoutStatesGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					template.__nameScope.RegisterName(@"ScrollBarLayoutStates", __p1);
					__that.ScrollBarLayoutStates = (__p1);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ79_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ79_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
				{
					IsParsing = true,
					Name = @"PART_InnerContentPresenter",
					RenderTransform = global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform(), (global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) =>
					{
						__nameScope.RegisterName(@"PART_LocalFocusTranslation", __p1);
						__that.PART_LocalFocusTranslation = (__p1);
					}
					)
				}
				, (global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1) =>
				{
					__nameScope.RegisterName(@"PART_InnerContentPresenter", __p1);
					__that.PART_InnerContentPresenter = (__p1);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				);
				if (__rootInstance != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter PART_InnerContentPresenter { get => (global::Microsoft.UI.Xaml.Controls.ContentPresenter)this._PART_InnerContentPresenterSubject.ElementInstance; set => this._PART_InnerContentPresenterSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Media.TranslateTransform PART_LocalFocusTranslation { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform)this._PART_LocalFocusTranslationSubject.ElementInstance; set => this._PART_LocalFocusTranslationSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InnerContentPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LocalFocusTranslationSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			public __ResDicΞ79_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem()
			{
			}
		}
	}
}
