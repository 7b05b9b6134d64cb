using Uno.UI.HotDesign.Client.Controls;

namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>The layer of the designer that shows the adorners of the design area.</summary>
public partial class AdornersLayer : Control
{
	public static readonly DependencyProperty DesignAreaProperty =
		DependencyProperty.Register(nameof(DesignArea), typeof(FrameworkElement), typeof(AdornersLayer), new PropertyMetadata(null));

	public FrameworkElement? DesignArea
	{
		get => (FrameworkElement?)GetValue(DesignAreaProperty);
		set => SetValue(DesignAreaProperty, value);
	}

	internal DesignerOverlayViewModel? ViewModel { get; private set; }

	internal IAppInfoProvider? Host { get; private set; }

	internal void Initialize(DesignerOverlayViewModel viewModel, IAppInfoProvider host)
		=> (ViewModel, Host) = (viewModel, host);

	internal Task UpdateAllAdornments() => Task.CompletedTask;
}
