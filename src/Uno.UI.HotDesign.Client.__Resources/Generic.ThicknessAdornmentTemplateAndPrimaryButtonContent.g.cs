#pragma warning disable
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ70_StyΞ0_Set_ValΞ0_ConTem
		{
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__ResDicΞ70_StyΞ0_Set_ValΞ0_ConTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
					__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Name = "PART_MainGrid", RowDefinitions = { new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}, new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}, new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}} , ColumnDefinitions = { new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}} , Children = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper() {IsParsing = true, Name = "PART_GripperLeft", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler74(__p1 =>
						{
							__that.__nameScope.RegisterName("PART_GripperLeft", __p1);__that.PART_GripperLeft = __p1;__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 0);__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
					, global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper() {IsParsing = true, Name = "PART_GripperTop", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler74(__p1 =>
						{
							__that.__nameScope.RegisterName("PART_GripperTop", __p1);__that.PART_GripperTop = __p1;__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpanProperty, 3);__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
					, global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper() {IsParsing = true, Name = "PART_GripperRight", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler74(__p1 =>
						{
							__that.__nameScope.RegisterName("PART_GripperRight", __p1);__that.PART_GripperRight = __p1;__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
					, global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.Gripper() {IsParsing = true, Name = "PART_GripperBottom", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler74(__p1 =>
						{
							__that.__nameScope.RegisterName("PART_GripperBottom", __p1);__that.PART_GripperBottom = __p1;__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpanProperty, 3);__p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 2);global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
					}} , new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
						{
							__that.__nameScope.RegisterName("PART_MainGrid", __p1);__that.PART_MainGrid = __p1;global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
				;
				global::Microsoft.UI.Xaml.DependencyObject __this = __rootInstance;
				if(__this != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__this) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__this, __nameScope);
						__nameScope.Owner = __this;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__this, this);
				}
				return __rootInstance;
			}

		private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperBottom
				{
					get => (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperBottomSubject.ElementInstance;
					set => _PART_GripperBottomSubject.ElementInstance = value;
				}
		private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperLeft
				{
					get => (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperLeftSubject.ElementInstance;
					set => _PART_GripperLeftSubject.ElementInstance = value;
				}
		private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperRight
				{
					get => (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperRightSubject.ElementInstance;
					set => _PART_GripperRightSubject.ElementInstance = value;
				}
		private global::Uno.UI.HotDesign.Client.Controls.Gripper PART_GripperTop
				{
					get => (global::Uno.UI.HotDesign.Client.Controls.Gripper)_PART_GripperTopSubject.ElementInstance;
					set => _PART_GripperTopSubject.ElementInstance = value;
				}
		private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid
				{
					get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance;
					set => _PART_MainGridSubject.ElementInstance = value;
				}
		private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperBottomSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperLeftSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperRightSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperTopSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ72_StyΞ3_Set_ValΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__ResDicΞ72_StyΞ3_Set_ValΞ0_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
					__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true, Children = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel() {IsParsing = true, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, Children = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border() {IsParsing = true, Width = 13, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 8, 0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, Child = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon() {IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(__p1 =>
						{
							__that._component_0 = __p1;__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PrimaryButtonContent.PathIconData" });global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(__p1 =>
						{
							__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PrimaryButtonContent.IconVisibility" });global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
					, global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock() {IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 0, 0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}, new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__p1 =>
						{
							__that._component_1 = __p1;__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PrimaryButtonContent.DisplayName" });global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))}} , new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(__p1 =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))}} , new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
						} ))
				;
				global::Microsoft.UI.Xaml.FrameworkElement ____wfe_s = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (____wfe_s != null)
				{
					____wfe_s.Loading += new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, object>(__UpdateBindingsAndResources);
					____wfe_s.Unloaded += new global::Microsoft.UI.Xaml.RoutedEventHandler(__StopTracking);
				}
				global::Microsoft.UI.Xaml.DependencyObject __this = __rootInstance;
				if(__this != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__this) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__this, __nameScope);
						__nameScope.Owner = __this;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__this, this);
				}
				return __rootInstance;
			}

		private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
				{
					get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
					set => _component_0_Holder.Instance = value;
				}
		private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
				{
					get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
					set => _component_1_Holder.Instance = value;
				}
		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
		{
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
		}
		private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
		{
		}
		private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(supportsUpdate: true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(supportsUpdate: true);
		}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ73_StyΞ4_Set_ValΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
