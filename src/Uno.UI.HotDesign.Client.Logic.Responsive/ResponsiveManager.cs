/*
 * Makes Uno Toolkit responsive breakpoints follow the size of a chosen root element, and does
 * nothing when the Toolkit feature is off. OverrideBreakpoints installs a shared size provider and
 * keeps it updated from the root's SizeChanged event. ClearBreakpointsOverride detaches that
 * handler and removes the provider.
 */
using Microsoft.UI.Xaml;

using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Responsive;

internal sealed class ResponsiveManager : IResponsiveManager
{
	private readonly IAppFeatures _features;
	private readonly ResponsiveSizeProvider _responsiveSizeProvider;
	private FrameworkElement? _overrideElement;

	public ResponsiveManager(IAppFeatures features)
	{
		_features = features;
		_responsiveSizeProvider = new ResponsiveSizeProvider();
	}

	public void OverrideBreakpoints(FrameworkElement root)
	{
		if (!_features.Toolkit)
		{
			return;
		}

		// The previous root is unsubscribed first, so a replaced element stops pushing its sizes
		// into the shared provider.
		var oldOverrideElement = _overrideElement;
		if (oldOverrideElement is not null)
		{
			_overrideElement = null;
			oldOverrideElement.SizeChanged -= OnOverrideElementSizeChanged;
		}

		_overrideElement = root;
		_overrideElement.SizeChanged += OnOverrideElementSizeChanged;
		ResponsiveHelper.SetOverrideSizeProvider(_responsiveSizeProvider);
		// Seeds the provider with the root's current size, so breakpoints are correct before the
		// next SizeChanged.
		_responsiveSizeProvider.Size = new(root.ActualWidth, root.ActualHeight);
	}

	private void OnOverrideElementSizeChanged(object sender, SizeChangedEventArgs args)
		=> _responsiveSizeProvider.Size = args.NewSize;

	public void ClearBreakpointsOverride()
	{
		if (!_features.Toolkit)
		{
			return;
		}

		if (_overrideElement is not null)
		{
			_overrideElement.SizeChanged -= OnOverrideElementSizeChanged;
			_overrideElement = null;
		}
		ResponsiveHelper.SetOverrideSizeProvider(null);
	}
}
