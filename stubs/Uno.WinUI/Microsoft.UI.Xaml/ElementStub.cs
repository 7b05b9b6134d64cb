// Stand-in for Uno Platform's Microsoft.UI.Xaml.ElementStub: a placeholder that the XAML generator emits for an element created later, written from the calls in src/.
// The stub builds its element and takes its place in the parent when it loads visible, when Load is set, or when its name is looked up.
using Microsoft.UI.Xaml.Controls;

namespace Microsoft.UI.Xaml;

public partial class ElementStub : FrameworkElement
{
	public ElementStub() { }
	public ElementStub(Func<object> builder) => ContentBuilder = builder;

	public Func<object>? ContentBuilder { get; set; }

	public bool Load
	{
		get => ContentBuilder is null;
		set
		{
			if (value)
			{
				Materialize();
			}
		}
	}

	public event EventHandler? MaterializationChanged;

	/// <summary>Builds the element and puts it in the stub's place.</summary>
	internal UIElement? Materialize()
	{
		if (ContentBuilder is not { } builder || builder() is not UIElement content)
		{
			return null;
		}
		ContentBuilder = null;
		switch (VisualParent)
		{
			case Panel panel when panel.Children.IndexOf(this) is var index and >= 0:
				panel.Children[index] = content;
				break;
			case Border border:
				border.Child = content;
				break;
			case ContentPresenter presenter:
				presenter.Content = content;
				break;
			case UserControl userControl:
				userControl.Content = content;
				break;
		}
		MaterializationChanged?.Invoke(this, EventArgs.Empty);
		return content;
	}

	internal override void OnPropertyChanged(DependencyPropertyChangedEventArgs args)
	{
		base.OnPropertyChanged(args);
		if (args.Property == VisibilityProperty && Visibility == Visibility.Visible && IsLoaded)
		{
			Materialize();
		}
	}

	private protected override void OnLoaded()
	{
		base.OnLoaded();
		if (Visibility == Visibility.Visible)
		{
			Materialize();
		}
	}
}
