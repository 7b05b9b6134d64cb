// Stand-in for Uno Platform's page navigation (Microsoft.UI.Xaml.Navigation and Controls.Frame), written from the calls in src/.
using Microsoft.UI.Xaml.Controls;

namespace Microsoft.UI.Xaml.Navigation
{
	public enum NavigationMode { New, Back, Forward, Refresh }

	public sealed class NavigationEventArgs : EventArgs
	{
		internal NavigationEventArgs(object? content, Type sourcePageType, object? parameter, NavigationMode mode)
			=> (Content, SourcePageType, Parameter, NavigationMode) = (content, sourcePageType, parameter, mode);

		public object? Content { get; }
		public Type SourcePageType { get; }
		public object? Parameter { get; }
		public NavigationMode NavigationMode { get; }
	}

	public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);
}

namespace Microsoft.UI.Xaml.Controls
{
	using Microsoft.UI.Xaml.Navigation;

	/// <summary>Shows a new instance of the page type it navigates to.</summary>
	public partial class Frame : ContentControl
	{
		private readonly Stack<(Type type, object? parameter)> _back = new();

		public Type? CurrentSourcePageType { get; private set; }
		public bool CanGoBack => _back.Count > 0;
		public int BackStackDepth => _back.Count;

		public event NavigatedEventHandler? Navigated;

		public bool Navigate(Type sourcePageType) => Navigate(sourcePageType, null);

		public bool Navigate(Type sourcePageType, object? parameter)
		{
			if (CurrentSourcePageType is { } current)
			{
				// Only the page type is kept here, so GoBack reports a null parameter, unlike
				// WinUI, whose back-stack entries keep the parameter; there is no forward stack
				// either.
				_back.Push((current, null));
			}
			Show(sourcePageType, parameter, NavigationMode.New);
			return true;
		}

		public void GoBack()
		{
			if (_back.TryPop(out var previous))
			{
				Show(previous.type, previous.parameter, NavigationMode.Back);
			}
		}

		private void Show(Type type, object? parameter, NavigationMode mode)
		{
			CurrentSourcePageType = type;
			Content = Activator.CreateInstance(type);
			Navigated?.Invoke(this, new NavigationEventArgs(Content, type, parameter, mode));
		}
	}
}
