using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Uno.UI.HotDesign.Client.Core.Controls;

/// <summary>The breadcrumb of the open editors (app, templates, in-place editors); a click goes back to an editor.</summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class DataTemplateBreadcrumbViewModel(HotDesignClientViewModel owner) : ObservableObject
{
	[ObservableProperty, NotifyPropertyChangedFor(nameof(NotEmpty))]
	private IReadOnlyList<TemplateEditorBreadcrumbItem> _breadcrumbItems = [];

	/// <summary>Whether an editor other than the app is open.</summary>
	public bool NotEmpty => BreadcrumbItems.Count > 1;

	[RelayCommand]
	private void Navigate(TemplateEditorBreadcrumbItem item) => owner.NavigateToEditorsIndex(item.Index);
}
