/*
 * Flyout that records its opening and closing through the Analytics of a ZoomFlyoutViewModel taken
 * from its DataContext, and on opening makes ZoomSlider recompute its track layout.
 */
using System;

namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class ZoomSizeFlyout : global::Microsoft.UI.Xaml.Controls.Flyout
	{
		/// <summary>
		/// Gives null when DataContext is unset or of another type, so both handlers skip tracking.
		/// </summary>
		private ZoomFlyoutViewModel ViewModel
		{
			get
			{
				return DataContext as ZoomFlyoutViewModel;
			}
		}

		public ZoomSizeFlyout()
		{
			this.InitializeComponent();
			Opened += ZoomSizeFlyout_Opened;
			Closed += ZoomSizeFlyout_Closed;
		}

		void ZoomSizeFlyout_Closed(object sender, object e)
		{
			ViewModel?.Analytics.TrackEvent(global::Uno.UI.HotDesign.Logic.Abstractions.AnalyticsEvent.FlyoutComponentClosed);
		}

		void ZoomSizeFlyout_Opened(object sender, object e)
		{
			ViewModel?.Analytics.TrackEvent(global::Uno.UI.HotDesign.Logic.Abstractions.AnalyticsEvent.FlyoutComponentOpened);

			// Workaround to force update the slider layout
			if (ZoomSlider != null)
			{
				// Looks up a non-public, parameterless instance method of Slider by reflection; if
				// none is found, method is null and nothing is invoked.
				var method = typeof(global::Microsoft.UI.Xaml.Controls.Slider).GetMethod("UpdateTrackLayout", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, Type.EmptyTypes);
				method?.Invoke(ZoomSlider, null);
			}
		}
	}
}
