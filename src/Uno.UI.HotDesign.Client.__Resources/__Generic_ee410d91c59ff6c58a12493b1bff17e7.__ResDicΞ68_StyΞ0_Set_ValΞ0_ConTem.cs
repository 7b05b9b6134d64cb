// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem
	{
		internal partial class ComponentBuilder
		{
			/// <summary>
			/// These two fields are typed as the template class, and __TemplateApply.FindTemplate
			/// scans them when the builder is passed as the holder. It returns the first field
			/// whose type declares __nameScope and whose value is not null, so until one is
			/// assigned the apply handlers register nothing.
			/// </summary>
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem template = null!;
			internal global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ68_StyΞ0_Set_ValΞ0_ConTem __that = null!;
			/// <summary>
			/// Each handler passes the builder itself as the holder. Named reads the element's Name
			/// (for example EditComponentIcon), registers it in the template's name scope, and
			/// fills the matching _&lt;Name&gt;Subject field if one exists. It calls
			/// CreationComplete even when no template is found.
			/// </summary>
			internal void ApplyEditComponentIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyEditComponentButton(global::Microsoft.UI.Xaml.Controls.Button __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyEditComponentText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyEditStoryComponentGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyBackToStoryIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyBackToStoryButton(global::Microsoft.UI.Xaml.Controls.Button __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyBackToStoryText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyBackToStoryGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
			internal void ApplyOverlayBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1) { __TemplateApply.Named(this, __p1); }
		}
	}
}
