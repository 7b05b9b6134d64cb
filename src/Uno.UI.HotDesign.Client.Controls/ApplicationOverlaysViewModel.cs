/*
 * Bindable state for the application overlays: an observable agent-mode flag and the designer
 * overlay and breadcrumb view models. Those two are fixed at construction and never replaced.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Client.Core.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

[Bindable]
internal partial class ApplicationOverlaysViewModel : ObservableObject
{
	[ObservableProperty]
	private bool _isAgentMode;
	public DesignerOverlayViewModel DesignerOverlayViewModel { get; }

	public DataTemplateBreadcrumbViewModel BreadcrumbViewModel { get; }

	public ApplicationOverlaysViewModel(
		DataTemplateBreadcrumbViewModel breadcrumbViewModel,
		DesignerOverlayViewModel designerOverlayViewModel
	)
	{
		BreadcrumbViewModel = breadcrumbViewModel;
		DesignerOverlayViewModel = designerOverlayViewModel;
	}
}
