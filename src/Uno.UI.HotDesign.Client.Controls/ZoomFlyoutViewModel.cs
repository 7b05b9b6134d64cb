/*
 * View model for a zoom and size flyout that keeps the content width and height, zoom percentage,
 * theme, form-factor choice and canvas and window sizes in step with a designer. User changes
 * become DesignerRequestMessage objects sent through Broker, and designer replies come back
 * through UpdateFromDesignerMessage. Three re-entrancy flags stop loops: _updatingFormFactor
 * separates form-factor selection from dimension changes, _isUpdatingFromDesignerMessage keeps
 * replies from being sent back, and _isUpdatingFromContentDimensionFields keeps the text fields
 * and numeric values from echoing each other. Numeric sizes are rounded to two decimals and copied
 * into invariant-culture text after a 100 ms delay.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Controls
{
	[Microsoft.UI.Xaml.Data.Bindable]
	internal sealed partial class ZoomFlyoutViewModel : ObservableObject
	{
		/// <summary>
		/// Decimal places kept by Math.Round on content sizes, so 375.456 becomes 375.46.
		/// </summary>
		private const int DisplayPrecision = 2;

		/// <summary>
		/// Filled by UpdateSettings and read by LoadCustomSize; SaveCustomSize stores a modified
		/// copy back here only when it holds a HotDesignSettings record.
		/// </summary>
		private Uno.UI.HotDesign.IHotDesignSettings _currentSettings;

		public IAnalyticsService Analytics { get; }

		/// <summary>
		/// While this is null, UpdateDesigner and ZoomToFit send nothing.
		/// </summary>
		internal IMessageBrokerRegistration Broker { get; set; }

		public static FormFactorOption[] FormFactors { get; } = FormFactorOptionHelper.DefaultFormFactors;

		[ObservableProperty]
		private bool _isDark;

		/// <summary>
		/// Set while a form factor is being applied or chosen from the current size, so the index
		/// handler and size handlers do not fight each other.
		/// </summary>
		private bool _updatingFormFactor;
		/// <summary>
		/// Set only for the duration of UpdateFromDesignerMessage, so property handlers don't send
		/// the designer's own values back to it.
		/// </summary>
		private bool _isUpdatingFromDesignerMessage;
		/// <summary>
		/// Set while the text fields are rewritten from the numeric sizes, so the text handlers
		/// don't start another refresh and send.
		/// </summary>
		private bool _isUpdatingFromContentDimensionFields;

		/// <summary>
		/// Index into FormFactors; a negative value means no option is selected.
		/// </summary>
		[ObservableProperty, NotifyPropertyChangedFor(nameof(SelectedFormFactorOption))]
		private int _selectedFormFactorOptionIndex;

		public FormFactorOption SelectedFormFactorOption
		{
			get
			{
				// A negative index gives null, which the index handler and SaveCustomSize treat as
				// no option.
				if (SelectedFormFactorOptionIndex < 0)
				{
					return null;
				}

				return FormFactors[SelectedFormFactorOptionIndex];
			}
		}

		[ObservableProperty, NotifyPropertyChangedFor(nameof(IsFormFactorNotVisible))]
		private bool _isFormFactorVisible = true;

		[ObservableProperty]
		private double _contentWidth;

		[ObservableProperty]
		private double _contentHeight;

		[ObservableProperty]
		private string _contentHeightText = "0";

		[ObservableProperty]
		private string _contentWidthText = "0";

		[ObservableProperty]
		private Microsoft.UI.Xaml.HorizontalAlignment _contentWidthAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center;

		[ObservableProperty]
		private Microsoft.UI.Xaml.HorizontalAlignment _contentHeightAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center;

		[ObservableProperty, NotifyPropertyChangedFor(nameof(ZoomPercentageText))]
		private int _zoomPercentage = 100;

		public bool IsFormFactorNotVisible => !IsFormFactorVisible;

		[ObservableProperty]
		private double _maxZoomLevelPercent = 340;

		[ObservableProperty]
		private double _minZoomLevelPercent = 20;

		[ObservableProperty]
		private bool _autoFit;

		/// <summary>
		/// Text view of the zoom; setting it parses and clamps, then goes through ZoomPercentage
		/// and its change handler.
		/// </summary>
		public string ZoomPercentageText
		{
			get => ZoomPercentage.ToString();
			set
			{
				// Text that doesn't parse as an integer is ignored and the zoom is left as it was.
				if (int.TryParse(value, out int val))
				{
					// Clamping is applied only when AutoFit is off; for example, with limits 20
					// and 340, "500" gives 340 and "5" gives 20. With AutoFit on, any parsed value
					// passes through. Setting ZoomPercentage then turns AutoFit off through
					// OnZoomPercentageChanged.
					if (AutoFit)
					{
						ZoomPercentage = val;
					}
					else
					{
						if (val < MinZoomLevelPercent)
						{
							ZoomPercentage = (int)MinZoomLevelPercent;
						}
						else if (val > MaxZoomLevelPercent)
						{
							ZoomPercentage = (int)MaxZoomLevelPercent;
						}
						else
						{
							ZoomPercentage = val;
						}
					}
				}
			}
		}

		/// <summary>
		/// Key taken from each designer reply's SettingsKey and sent back with every request.
		/// </summary>
		private string _currentEditorKeyString = string.Empty;

		[ObservableProperty, NotifyPropertyChangedFor(nameof(SizeToCanvasText))]
		private Windows.Foundation.Size _canvasSize;

		public string SizeToCanvasText
		{
			get => $"Canvas size ({CanvasSize.Width.ToString("F0")} x {CanvasSize.Height.ToString("F0")})";
		}

		[ObservableProperty, NotifyPropertyChangedFor(nameof(SizeToWindowText))]
		private Windows.Foundation.Size _windowSize;

		public string SizeToWindowText => $"Window size ({WindowSize.Width.ToString("F0")} x {WindowSize.Height.ToString("F0")})";

		public ZoomFlyoutViewModel(IAnalyticsService analytics)
		{
			Analytics = analytics;
		}

		/// <summary>
		/// Sets the content dimensions (width and height values) to the specified values, rounding them to 2 decimal places.
		/// </summary>
		/// <param name="width">Content width</param>
		/// <param name="height">Content height</param>
		internal void SetContentDimensions(double width, double height)
		{
			// Each assignment raises OnContentWidthChanged or OnContentHeightChanged only when the
			// rounded value differs from the current one.
			ContentWidth = Math.Round(width,DisplayPrecision);
			ContentHeight = Math.Round(height,DisplayPrecision);
		}

		/// <summary>
		/// Copies the numeric sizes into the text fields and picks an alignment for each; it does
		/// nothing if a refresh is already writing.
		/// </summary>
		private async Task UpdateContentDimensionFields()
		{
			if (_isUpdatingFromContentDimensionFields)
			{
				return;
			}

			// After this delay the writes run once the caller's synchronous steps are done, so
			// when width and height are both set in one call, both pending refreshes write the
			// final pair.
			await Task.Delay(100);

			_isUpdatingFromContentDimensionFields = true;
			
			ContentWidthText = ContentWidth.ToString(CultureInfo.InvariantCulture);
			ContentHeightText = ContentHeight.ToString(CultureInfo.InvariantCulture);
			ContentWidthAlignment = GetAdequateAlignment(ContentWidthText);
			ContentHeightAlignment = GetAdequateAlignment(ContentHeightText);
			
			_isUpdatingFromContentDimensionFields = false;
		}

		/// <summary>
		/// Sends nothing while a form factor is being applied or swapped, because those paths send
		/// their own request.
		/// </summary>
		private void UpdateDesignerIfNeeded(bool isFromUserInput)
		{
			if (!UpdateOrientationAndFormFactorSelection())
			{
				return;
			}
			
			UpdateDesigner(isFromUserInput);
		}

		/// <summary>
		/// Returns false without doing anything if a form-factor update is already running.
		/// Otherwise it picks the option that matches the current size, with the flag set so the
		/// index handler doesn't overwrite the size with that option's preset.
		/// </summary>
		private bool UpdateOrientationAndFormFactorSelection()
		{
			if (_updatingFormFactor)
			{
				return false;
			}

			_updatingFormFactor = true;

			try
			{
				SetAppropriateFormFactorToSize();
			}
			finally
			{
				_updatingFormFactor = false;
			}

			return true;
		}

		[RelayCommand]
		private void SwitchWidthHeight()
		{
			if (_updatingFormFactor)
			{
				return;
			}

			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Switch width/height (From: {OldWidth}x{OldHeight} To: {NewWidth}x{NewHeight})", ContentWidth, ContentHeight, ContentHeight, ContentWidth);
			}

			// The flag keeps the index handler from applying presets during the swap. The
			// dimension handlers delayed by the swap run after the flag is cleared, then re-select
			// the form factor and send again.
			_updatingFormFactor = true;

			try
			{
				SetContentDimensions(ContentHeight, ContentWidth);
				UpdateOrientationAndFormFactorSelection();
				UpdateDesigner(true);
			}
			finally
			{
				_updatingFormFactor = false;
			}
		}

		[RelayCommand]
		private void SizeLostFocus()
		{
			// Cannot use the textbox value to know the updated value because depending on the timing of event, if the user enter a size and click on zoom to fit
			// the textbox value will not be updated and the method will receive the old value, ContentWidth and ContentHeight is updated by the code instead.
			Analytics.TrackEvent(AnalyticsEvent.HotDesignContentSizeChanged, ("Width", ContentWidth.ToString(CultureInfo.InvariantCulture)), ("Height", ContentHeight.ToString(CultureInfo.InvariantCulture)));
		}

		[RelayCommand]
		private void ZoomLostFocus(Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			// Reads the TextBox text directly and passes it through the ZoomPercentageText setter,
			// so it is parsed and clamped like any typed value.
			if (e.OriginalSource is Microsoft.UI.Xaml.Controls.TextBox textBox)
			{
				string text = textBox.Text;
				ZoomPercentageText = text;
			}

			// Logs the text after clamping, not the raw input.
			Analytics.TrackEvent(AnalyticsEvent.HotDesignZoomLevelChanged, ("ZoomLevel", ZoomPercentageText));
		}

		private bool _isZoomSliderHovered = false;

		[RelayCommand]
		private void ZoomSliderEntered(Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			// While this is true, UpdateFromDesignerMessage ignores incoming zoom values.
			_isZoomSliderHovered = true;
		}

		[RelayCommand]
		private void ZoomSlideExited(Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			_isZoomSliderHovered = false;
		}

		[RelayCommand]
		private void ZoomKeyDown(Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
		{
			if (e.Key == Windows.System.VirtualKey.Enter)
			{
				// KeyRoutedEventArgs is a RoutedEventArgs, so pressing Enter commits the zoom the
				// same way losing focus does.
				ZoomLostFocus(e);
				e.Handled = true;
			}
		}

		[RelayCommand]
		private void ChangeToWindowSize()
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Change to window size ({Width}x{Height})", WindowSize.Width, WindowSize.Height);
			}

			// Picks the form factor that matches the window size, then sends. The delayed
			// dimension handlers send once more afterwards.
			SetContentDimensions(WindowSize.Width, WindowSize.Height);
			UpdateOrientationAndFormFactorSelection();
			UpdateDesigner(true);
		}

		[RelayCommand]
		private void ChangeToCanvasSize()
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Change to canvas size ({Width}x{Height})", CanvasSize.Width, CanvasSize.Height);
			}

			SetContentDimensions(CanvasSize.Width, CanvasSize.Height);
			UpdateOrientationAndFormFactorSelection();
			UpdateDesigner(true);
		}

		[RelayCommand]
		private void ZoomTo100()
		{
			// The change handler turns AutoFit off and sends; if the zoom is already 100, nothing
			// is raised or sent.
			ZoomPercentage = 100;
		}

		[RelayCommand]
		private void ZoomTo200()
		{
			ZoomPercentage = 200;
		}

		[RelayCommand]
		private void ZoomTo300()
		{
			ZoomPercentage = 300;
		}

		[RelayCommand]
		private void ZoomIn()
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Zoom in (From: {OldZoom}% To: {NewZoom}%)", ZoomPercentage, ZoomPercentage + 20);
			}

			ZoomPercentage += 20;
		}

		[RelayCommand]
		private void ZoomOut()
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Zoom out (From: {OldZoom}% To: {NewZoom}%)", ZoomPercentage, Math.Max(0, ZoomPercentage - 20));
			}

			// The floor is 0, so a zoom of 10 becomes 0.
			ZoomPercentage = Math.Max(0, ZoomPercentage - 20);
		}

		[RelayCommand]
		private void ZoomToFit()
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Zoom to fit");
			}

			// Sends only the key and the auto-fit request; the designer is expected to answer with
			// the fitted zoom.
			Broker?.SendMessage(new DesignerRequestMessage(_currentEditorKeyString, AutoFit: true));
		}

		/// <summary>
		/// Returns without sending while a designer reply is being applied. Sizes of zero or less
		/// are sent as null, and the custom size is saved after every send.
		/// </summary>
		private void UpdateDesigner(bool isFromUserInput = false)
		{
			if (_isUpdatingFromDesignerMessage)
			{
				return;
			}

			Broker?.SendMessage(new DesignerRequestMessage(
				_currentEditorKeyString,
				IsDark: IsDark,
				Width: ContentWidth > 0 ? ContentWidth : null,
				Height: ContentHeight > 0 ? ContentHeight : null,
				AutoFit: AutoFit,
				IsFormFactorVisible: IsFormFactorVisible,
				Zoom: ZoomPercentage,
				MaxZoomLevelPercent: MaxZoomLevelPercent,
				MinZoomLevelPercent: MinZoomLevelPercent));

			SaveCustomSize();
		}

		public void UpdateSettings(Uno.UI.HotDesign.IHotDesignSettings settings)
		{
			_currentSettings = settings;

			var size = new Windows.Foundation.Size(settings.CustomDesignSize.Width, settings.CustomDesignSize.Height);
			// A stored size is used only when both sides are positive; the assignments then run
			// the usual dimension handlers.
			if (size.Width > 0 && size.Height > 0)
			{
				ContentWidth = size.Width;
				ContentHeight = size.Height;
			}
		}

		private void SaveCustomSize()
		{
			// Saves only while the Custom option is selected, and cuts the sizes to whole numbers,
			// so 375.75 becomes 375.
			if (SelectedFormFactorOption?.FormFactor == FormFactor.Custom)
			{
				var key = _currentEditorKeyString;
				if (key != null && _currentSettings is HotDesignSettings settings)
				{
					_currentSettings = settings with { CustomDesignSize = new Size((int)ContentWidth, (int)ContentHeight) };
				}
			}
		}

		private Windows.Foundation.Size LoadCustomSize()
		{
			if (_currentSettings is not null)
			{
				var customSize = _currentSettings.CustomDesignSize;
				if (customSize.Width > 0 && customSize.Height > 0)
				{
					return new Windows.Foundation.Size(customSize.Width, customSize.Height);
				}
			}

			// Falls back to the window size when there are no settings or the stored size isn't
			// positive on both sides.
			return WindowSize;
		}

		/// <summary>
		/// Applies the chosen option's size and turns AutoFit on, then sends a request, even when
		/// no option is selected. It does nothing when the index was set by
		/// UpdateOrientationAndFormFactorSelection or SwitchWidthHeight.
		/// </summary>
		partial void OnSelectedFormFactorOptionIndexChanged(int value)
		{
			if (_updatingFormFactor)
			{
				return;
			}

			_updatingFormFactor = true;

			try
			{
				var option = SelectedFormFactorOption;
				if (option is not null)
				{
					Analytics.TrackEvent(AnalyticsEvent.HotDesignFormFactorChanged,
						("SelectedFormFactor", option.FormFactor.ToString()),
						("Width", option.Width.ToString(CultureInfo.InvariantCulture)),
						("Height", option.Height.ToString(CultureInfo.InvariantCulture)));

					if (option.FormFactor == FormFactor.Custom)
					{
						var customSize = LoadCustomSize();
						SetContentDimensions(customSize.Width, customSize.Height);
					}
					else if (option.IsPortrait)
					{
						SetContentDimensions(option.Width, option.Height);
					}
					else
					{
						// Non-portrait options swap their preset, so an option of 390 by 844 gives
						// content of 844 by 390.
						SetContentDimensions(option.Height, option.Width);
					}
					// If this changes AutoFit, OnAutoFitChanged sends a request of its own before
					// the send below.
					AutoFit = true;
				}

				UpdateDesigner(true);
			}
			finally
			{
				_updatingFormFactor = false;
			}
		}

		private void SetAppropriateFormFactorToSize()
		{
			// FormFactorOptionHelper picks the index from the current width and height.
			SelectedFormFactorOptionIndex = FormFactorOptionHelper.FormFactorIndexFromDimensions(FormFactors, ContentWidth, ContentHeight);
		}

		partial void OnIsDarkChanged(bool value)
		{
			Analytics.TrackEvent(AnalyticsEvent.HotDesignThemeChanged, ("IsDark", value.ToString()));
			// While a designer reply is being applied, UpdateDesigner returns early, so only the
			// analytics event is recorded.
			UpdateDesigner();
		}

		async partial void OnContentWidthChanged(double value)
		{
			// The origin is captured before the await because UpdateFromDesignerMessage clears its
			// flag before the 100 ms delay ends.
			bool sendUpdate = !_isUpdatingFromDesignerMessage;
			await UpdateContentDimensionFields();

			if (sendUpdate)
			{
				UpdateDesignerIfNeeded(isFromUserInput: false);
			}
		}

		async partial void OnContentHeightChanged(double value)
		{
			bool sendUpdate = !_isUpdatingFromDesignerMessage;
			await UpdateContentDimensionFields();

			if (sendUpdate)
			{
				UpdateDesignerIfNeeded(isFromUserInput: false);
			}
		}

		async partial void OnContentHeightTextChanged(string value)
		{
			// Text that doesn't parse leaves the size unchanged. During a field refresh, only the
			// value is reassigned, which is usually the same and so raises nothing.
			if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double height))
			{
				ContentHeight = Math.Round(height, DisplayPrecision);
			}

			// Only edits made outside a refresh reformat the fields and count as user input for
			// the designer.
			if (!_isUpdatingFromContentDimensionFields)
			{
				await UpdateContentDimensionFields();
				UpdateDesignerIfNeeded(isFromUserInput: true);
			}
		}

		async partial void OnContentWidthTextChanged(string value)
		{
			if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double width))
			{
				ContentWidth = Math.Round(width, DisplayPrecision);
			}

			if (!_isUpdatingFromContentDimensionFields)
			{
				await UpdateContentDimensionFields();
				UpdateDesignerIfNeeded(isFromUserInput: true);
			}
		}

		partial void OnZoomPercentageChanged(int value)
		{
			// A zoom that came from the designer is not sent back and leaves AutoFit as the
			// designer set it.
			if (_isUpdatingFromDesignerMessage)
			{
				return;
			}

			// A user zoom turns off auto-fit before sending.
			AutoFit = false;
			UpdateDesigner(true);
		}

		partial void OnMaxZoomLevelPercentChanged(double value)
		{
			UpdateDesigner();
		}

		partial void OnMinZoomLevelPercentChanged(double value)
		{
			UpdateDesigner();
		}

		partial void OnAutoFitChanged(bool value)
		{
			this.Analytics.TrackEvent(AnalyticsEvent.HotDesignZoomAutoFitChanged, ("IsEnabled", value.ToString()));
			UpdateDesigner();
		}

		public void UpdateFromDesignerMessage(DesignerResponseMessage dm)
		{
			// The flag blocks outgoing requests for every property set below. Each optional field
			// is applied only when present, and the width and height pairs only when both halves
			// are present.
			_isUpdatingFromDesignerMessage = true;

			try
			{
				_currentEditorKeyString = dm.SettingsKey;

				if (dm.IsFormFactorVisible is { } isFormFactorVisible)
				{
					IsFormFactorVisible = isFormFactorVisible;
				}

				if (dm.Width is { } width && dm.Height is { } height)
				{
					SetContentDimensions(width, height);
				}

				if (dm.IsDark is { } isDark)
				{
					IsDark = isDark;
				}

				if (dm.Zoom is { } zoom)
				{
					// Ignore update if the user is currently hovering over the slider. It enables us to do so smoothly
					// even though we are sending the update to the designer.
					if (!_isZoomSliderHovered)
					{
						ZoomPercentage = (int)zoom;
					}
				}

				if (dm.MaxZoomLevelPercent is { } maxZoomLevelPercent)
				{
					MaxZoomLevelPercent = maxZoomLevelPercent;
				}

				if (dm.MinZoomLevelPercent is { } minZoomLevelPercent)
				{
					MinZoomLevelPercent = minZoomLevelPercent;
				}

				if (dm.AutoFit is { } autofit)
				{
					AutoFit = autofit;
				}

				if (dm.CanvasWidth is { } canvasWidth && dm.CanvasHeight is { } canvasHeight)
				{
					CanvasSize = new Windows.Foundation.Size(canvasWidth, canvasHeight);
				}

				if (dm.WindowWidth is { } windowWidth && dm.WindowHeight is { } windowHeight)
				{
					WindowSize = new Windows.Foundation.Size(windowWidth, windowHeight);
				}

				// Chooses the form factor that matches the new size without applying its preset or
				// sending anything.
				UpdateOrientationAndFormFactorSelection();
			}
			finally
			{
				_isUpdatingFromDesignerMessage = false;
			}
		}

		private Microsoft.UI.Xaml.HorizontalAlignment GetAdequateAlignment(string text)
		{
			// For example, "390" is centred while "375.5", at five characters, is right-aligned.
			if (text.Length <= 4) // Arbitrary number to determine when the text is too long to be displayed in the textbox.
			{
				return Microsoft.UI.Xaml.HorizontalAlignment.Center;
			}

			return Microsoft.UI.Xaml.HorizontalAlignment.Right;
		}
	}
}
