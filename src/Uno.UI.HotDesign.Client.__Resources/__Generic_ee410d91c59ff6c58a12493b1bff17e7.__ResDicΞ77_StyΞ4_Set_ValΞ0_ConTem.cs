// Generated-code support for Themes/Generic.xaml: members of __ResDicΞ77_StyΞ4_Set_ValΞ0_ConTem that its generated pieces use and none declares
// (element subjects, component holders, handler caches, apply handlers without a body of their own, builders of missing templates).
#pragma warning disable CS0169, CS0414, CS0649
namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
	partial class __ResDicΞ77_StyΞ4_Set_ValΞ0_ConTem
	{
		/// <summary>
		/// __TemplateApply recognizes a template instance by a field with exactly this name and
		/// registers named elements in it. If the field is renamed, its reflection lookups return
		/// null and the names are dropped without any error.
		/// </summary>
		internal global::Microsoft.UI.Xaml.NameScope __nameScope = new();
		private global::Microsoft.UI.Xaml.DependencyObject? PART_ShellControlPanelPresenter { get => (global::Microsoft.UI.Xaml.DependencyObject?)_PART_ShellControlPanelPresenterSubject.ElementInstance; set => _PART_ShellControlPanelPresenterSubject.ElementInstance = value; }
		/// <summary>
		/// __TemplateApply.Named sets ElementInstance here when an element named
		/// PART_ShellControlPanelPresenter is applied. Because the field is readonly, reflection
		/// and the property always reach the same subject object.
		/// </summary>
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ShellControlPanelPresenterSubject = new();
		private global::Microsoft.UI.Xaml.DependencyObject? PART_HotReloadStatusPresenter { get => (global::Microsoft.UI.Xaml.DependencyObject?)_PART_HotReloadStatusPresenterSubject.ElementInstance; set => _PART_HotReloadStatusPresenterSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_HotReloadStatusPresenterSubject = new();
		private global::Microsoft.UI.Xaml.DependencyObject? PART_OverflowMenuPresenter { get => (global::Microsoft.UI.Xaml.DependencyObject?)_PART_OverflowMenuPresenterSubject.ElementInstance; set => _PART_OverflowMenuPresenterSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_OverflowMenuPresenterSubject = new();
		private global::Microsoft.UI.Xaml.DependencyObject? RootGrid { get => (global::Microsoft.UI.Xaml.DependencyObject?)_RootGridSubject.ElementInstance; set => _RootGridSubject.ElementInstance = value; }
		internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new();
		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object? e) { }
		private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e) { }
		/// <summary>
		/// Holder for component 0, created with isWeak: true once per template instance. It is not
		/// readonly, so the holder object itself can be replaced.
		/// </summary>
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new(isWeak: true);
	}
}
