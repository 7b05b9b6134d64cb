#pragma warning disable 1591

// ReSharper disable RedundantNameQualifier
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective
// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable RedundantExplicitArrayCreation

using Uno;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client
{
    public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7
			: global::Uno.UI.IXamlResourceDictionaryProvider
		{
			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary { get; }
			
			/// <summary>
			/// Defines which styles are automatically applied to instances of a given type
			/// </summary>
			void RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.EntryButton), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.HotDesignClientHost), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ShellControlPanel), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ShellToolbarMenu), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.StoryEditor), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.StoryInteractionOverlay), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl), this, false);
			}

			global::Microsoft.UI.Xaml.ResourceDictionary
				global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary() => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary;

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ0_StyΞ9_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ0_StyΞ9_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ7_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ7_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ8_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ8_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ9_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ9_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ10_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ10_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ11_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ11_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ12_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ12_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ13_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ13_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ14_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ14_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ15_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ15_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ16_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ16_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ17_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ17_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ23_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ23_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ24_StyΞ0_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ0_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ24_StyΞ1_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ1_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ25_StyΞ18_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ43_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ43_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ44_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ44_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ45_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ45_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ46_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ46_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ47_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ47_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ48_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ49_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ59_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ70_StyΞ0_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ70_StyΞ0_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ72_StyΞ3_Set_ValΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ72_StyΞ3_Set_ValΞ0_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ73_StyΞ4_Set_ValΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ73_StyΞ4_Set_ValΞ0_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ74_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ74_DatTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ77_StyΞ4_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ77_StyΞ4_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) => new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ79_StyΞ3_Set_ValΞ0_ConTem()
				.Build(__owner, __settings);

			static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		}
	}
}
