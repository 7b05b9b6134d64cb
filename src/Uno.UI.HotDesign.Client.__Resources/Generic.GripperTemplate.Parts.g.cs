// ReSharper disable RedundantUsingDirective
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantExtendsListEntry
// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable RedundantNullableDirective
// ReSharper disable RedundantCast
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable EmptyNamespace

#pragma warning disable 1591

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem
		{
			public void __rd_Apply__E0( global::Microsoft.UI.Xaml.Controls.Grid __p1) {__p1.Apply(((_that) => {
				this.__nameScope.RegisterName(
					"PART_BackgroundGrid",
					_that);
				this.PART_BackgroundGrid = _that;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(_that, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				_that.CreationComplete();
			}));}
			public void __rd_Apply__E1( global::Microsoft.UI.Xaml.Controls.Border __p1) {__p1.Apply(((_that) => {
				_component_0 = _that;
				this.__nameScope.RegisterName(
					"PART_GripperHandle",
					_that);
				this.PART_GripperHandle = _that;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_that, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "ControlFillColorDefaultBrush", isThemeResourceExtension: true, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(_that, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				_that.CreationComplete();
			}));}
			public void __rd_Apply__E2( global::Microsoft.UI.Xaml.Controls.Grid __p1) {__p1.Apply(((_that) => {
				this.__nameScope.RegisterName(
					"PART_MainGrid",
					_that);
				this.PART_MainGrid = _that;
				global::Microsoft.UI.Xaml.Controls.Grid ___rootInstance = _that;
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(___rootInstance, new global::Microsoft.UI.Xaml.VisualStateGroup[]
				{
					new global::Microsoft.UI.Xaml.VisualStateGroup() { Name  = "BackgroundVisibility"}.Apply(p_ => {
						p_.States.Add(new global::Microsoft.UI.Xaml.VisualState(){Name  = "IsBackgroundVisible"}.Apply(n_ => {
							n_.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger().Apply(b_ => {}));
							this.Setup_PART_BackgroundGridSubject_IsBackgroundVisible(n_);
						}));
						this.Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con364(p_);
					}),
					new global::Microsoft.UI.Xaml.VisualStateGroup() { Name  = "GripperOrientation"}.Apply(p_ => {
						p_.States.Add(new global::Microsoft.UI.Xaml.VisualState(){Name  = "Horizontal"}.Apply(n_ => {
							n_.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger().Apply(b_ => {}));
							this.Setup_PART_GripperHandleSubject_Horizontal(n_);
						}));
						p_.States.Add(new global::Microsoft.UI.Xaml.VisualState(){Name  = "Vertical"}.Apply(n_ => {
							n_.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger().Apply(b_ => {}));
							this.Setup_PART_GripperHandleSubject_Vertical(n_);
						}));
						this.Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con371(p_);
					}),
					new global::Microsoft.UI.Xaml.VisualStateGroup() { Name  = "GripperType"}.Apply(p_ => {
						p_.States.Add(new global::Microsoft.UI.Xaml.VisualState(){Name  = "Spacing"}.Apply(n_ => {
							n_.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger().Apply(b_ => {}));
							this.Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con340(n_);
						}));
						p_.States.Add(new global::Microsoft.UI.Xaml.VisualState(){Name  = "Padding"}.Apply(n_ => {
							n_.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger().Apply(b_ => {}));
							this.Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con343(n_);
						}));
						p_.States.Add(new global::Microsoft.UI.Xaml.VisualState(){Name  = "Margin"}.Apply(n_ => {
							n_.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger().Apply(b_ => {}));
							this.Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con346(n_);
						}));
						this.Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con375(p_);
					}),
				});
				global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(___rootInstance, new global::Microsoft.UI.Xaml.Controls.ToolTip()
				{
					IsParsing = true,
					Background  = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
					Padding = new global::Microsoft.UI.Xaml.Thickness(0),
					BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0),
					Content  = new global::Microsoft.UI.Xaml.Controls.Border()
					{
						IsParsing = true,
						Margin = new global::Microsoft.UI.Xaml.Thickness(80,0,0,0),
						CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4),
						Name  = "PART_GripperDescription",
						Height = 17,
						IsHitTestVisible = false,
						Child  = new global::Microsoft.UI.Xaml.Controls.TextBlock()
						{
							IsParsing = true,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
							Margin = new global::Microsoft.UI.Xaml.Thickness(4,-1),
						}.Apply(Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con349),
					}.Apply(Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con350),
				}.Apply(Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con351));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(_that, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				_that.CreationComplete();
			}));}
			private void Setup_PART_BackgroundGridSubject_IsBackgroundVisible(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				this.__nameScope.RegisterName(
					"IsBackgroundVisible",
					__p1);
				this.IsBackgroundVisible = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name  = "IsBackgroundVisible";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter ()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath (
							this._PART_BackgroundGridSubject,
							"Opacity"
							),
						Value  = "1",
					});
				});
			}
			private void Setup_PART_GripperHandleSubject_Horizontal(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				this.__nameScope.RegisterName(
					"Horizontal",
					__p1);
				this.Horizontal = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name  = "Horizontal";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter ()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath (
							this._PART_GripperHandleSubject,
							"Width"
							),
						Value  = "3",
					});
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter ()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath (
							this._PART_GripperHandleSubject,
							"Height"
							),
						Value  = "18",
					});
				});
			}
			private void Setup_PART_GripperHandleSubject_Vertical(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				this.__nameScope.RegisterName(
					"Vertical",
					__p1);
				this.Vertical = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name  = "Vertical";
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter ()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath (
							this._PART_GripperHandleSubject,
							"Width"
							),
						Value  = "18",
					});
					__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter ()
					{
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath (
							this._PART_GripperHandleSubject,
							"Height"
							),
						Value  = "3",
					});
				});
			}
			private void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con364(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				this.__nameScope.RegisterName(
					"BackgroundVisibility",
					__p1);
				this.BackgroundVisibility = __p1;
			}
			private void Setup_ResDic49Sty0Set_Val0_ConTem_Sub49_Sub0Con371(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				this.__nameScope.RegisterName(
					"GripperOrientation",
					__p1);
				this.GripperOrientation = __p1;
			}
		}
	}
}
