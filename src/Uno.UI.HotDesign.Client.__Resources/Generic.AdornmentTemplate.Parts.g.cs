namespace Uno.UI.HotDesign.Client.__Resources { 
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7{
		/// <summary>
		/// ResourceDictionaryΞ27_StyleΞ0_Set_ValueΞ0=ContentTemplate
		/// </summary>
		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
		{
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdornmentStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HoverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LoadedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LoadedStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MainBorderRectangleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotLoadedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AdornedElementDescriptionSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GridInternalAdornmentsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MarginAreaSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MarginContentSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PaddingAreaSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TargetSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplateElementSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.VisualStateGroup LoadedStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_LoadedStatesSubject.ElementInstance;
				set => _LoadedStatesSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Rectangle MainBorderRectangle
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_MainBorderRectangleSubject.ElementInstance;
				set => _MainBorderRectangleSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.VisualState NotLoaded
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NotLoadedSubject.ElementInstance;
				set => _NotLoadedSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Border PART_AdornedElementDescription
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_PART_AdornedElementDescriptionSubject.ElementInstance;
				set => _PART_AdornedElementDescriptionSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_GridInternalAdornments
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_GridInternalAdornmentsSubject.ElementInstance;
				set => _PART_GridInternalAdornmentsSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Border PART_MainBorder
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_PART_MainBorderSubject.ElementInstance;
				set => _PART_MainBorderSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance;
				set => _PART_MainGridSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_MarginArea
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MarginAreaSubject.ElementInstance;
				set => _PART_MarginAreaSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_MarginContent
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MarginContentSubject.ElementInstance;
				set => _PART_MarginContentSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_PaddingArea
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_PaddingAreaSubject.ElementInstance;
				set => _PART_PaddingAreaSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.VisualState Preview
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PreviewSubject.ElementInstance;
				set => _PreviewSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.VisualState SelectionItem
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_SelectionItemSubject.ElementInstance;
				set => _SelectionItemSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.VisualState Target
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_TargetSubject.ElementInstance;
				set => _TargetSubject.ElementInstance = (object)value;
			}

			private global::Microsoft.UI.Xaml.VisualState TemplateElement
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_TemplateElementSubject.ElementInstance;
				set => _TemplateElementSubject.ElementInstance = (object)value;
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
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
			}
			private void __StopTracking(/*s*/ global::System.Object sender, global::Microsoft.UI.Xaml.RoutedEventArgs args)
            {
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			private static void BindLoadedTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsLoaded" });
			}

			private static void BindDefaultTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsDefault" });
			}

			private static void BindHoverTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsHover" });
			}

			private static void BindTemplateElementTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsTemplateElement" });
			}

			private static void BindPreviewTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsPreview" });
			}

			private static void BindTargetTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsTarget" });
			}

			private static void BindSelectionItemTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsSelectionItem" });
			}

			private void OnMarginAreaCreated(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__nameScope.RegisterName("PART_MarginArea", __p1);
				PART_MarginArea = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			private object BuildSeparatorLineStyle(object __ResourceOwner_2)
			{
				var style = new global::Microsoft.UI.Xaml.Style();
				style.TargetType = typeof(global::Microsoft.UI.Xaml.Shapes.Line);
				style.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty, Value = false });
				var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty }, "HD_SeparatorsBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
				style.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, ApplySeparatorStrokeSetter));
				style.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty, Value = "4,2" });
				return style;
			}

			private void ApplySeparatorStrokeSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				_component_0 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_0, __nameScope);
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_SeparatorsBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			private object BuildPrimaryRectangleStyle(object __ResourceOwner_2)
			{
				var style = new global::Microsoft.UI.Xaml.Style();
				style.TargetType = typeof(global::Microsoft.UI.Xaml.Shapes.Rectangle);
				style.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty, Value = false });
				var strokeSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty }, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
				style.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(strokeSetter, ApplyPrimaryStrokeSetter));
				return style;
			}

			private void ApplyPrimaryStrokeSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				_component_1 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_1, __nameScope);
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			private object BuildSelectedBorderStyle(object __ResourceOwner_2)
			{
				var style = new global::Microsoft.UI.Xaml.Style();
				style.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Border);
				style.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty, Value = false });
				var backgroundSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "HD_PrimarySelectedStateBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
				style.Setters.Add(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(backgroundSetter, ApplySelectedBackgroundSetter));
				return style;
			}

			private void ApplySelectedBackgroundSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				_component_2 = __p1;
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_2, __nameScope);
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimarySelectedStateBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}

			private void OnGridInternalAdornmentsCreated(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__nameScope.RegisterName("PART_GridInternalAdornments", __p1);
				PART_GridInternalAdornments = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			private void OnPaddingAreaCreated(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__nameScope.RegisterName("PART_PaddingArea", __p1);
				PART_PaddingArea = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "BorderThicknessSpace" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			private void OnMainBorderRectangleCreated(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				__nameScope.RegisterName("MainBorderRectangle", __p1);
				MainBorderRectangle = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			private void OnMainBorderCreated(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__nameScope.RegisterName("PART_MainBorder", __p1);
				PART_MainBorder = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}

			private void OnMarginContentCreated(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				__nameScope.RegisterName("PART_MarginContent", __p1);
				PART_MarginContent = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "TMargin.Thickness" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
			}
		}
	}
}
