/*
 * A templated control shows four grippers, one per side of a thickness, and feeds each one from a
 * view model it creates as its own DataContext. After the template is applied, each gripper
 * control receives the matching gripper view model. The view model holds an original and a
 * transformed thickness. Whenever either thickness object is replaced, it copies each side into
 * the grippers' Value or TValue. ThicknessViewModel keeps the four sides as observable doubles and
 * exposes them together as a Thickness.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel.__Internals;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.MainGrid, Type = typeof(Grid))]
[TemplatePart(Name = Parts.GripperLeft, Type = typeof(Gripper))]
[TemplatePart(Name = Parts.GripperTop, Type = typeof(Gripper))]
[TemplatePart(Name = Parts.GripperRight, Type = typeof(Gripper))]
[TemplatePart(Name = Parts.GripperBottom, Type = typeof(Gripper))]
public sealed class ThicknessAdornment : ContentControl
{
	/// <summary>
	/// These names must match the x:Name values in the control template, because OnApplyTemplate
	/// looks the parts up by these strings.
	/// </summary>
	private static class Parts
	{
		public const string MainGrid = "PART_MainGrid";
		public const string GripperLeft = "PART_GripperLeft";
		public const string GripperTop = "PART_GripperTop";
		public const string GripperRight = "PART_GripperRight";
		public const string GripperBottom = "PART_GripperBottom";
	}

	private Grid? _mainGrid;
	private Gripper? _gripperLeft;
	private Gripper? _gripperTop;
	private Gripper? _gripperRight;
	private Gripper? _gripperBottom;

	/// <summary>
	/// These accessors are valid only after OnApplyTemplate has found every part; before that the
	/// fields are null.
	/// </summary>
	private Grid MainGrid => _mainGrid!;
	private Gripper GripperLeft => _gripperLeft!;
	private Gripper GripperTop => _gripperTop!;
	private Gripper GripperRight => _gripperRight!;
	private Gripper GripperBottom => _gripperBottom!;
	/// <summary>
	/// The cast throws if DataContext is replaced with an object of another type.
	/// </summary>
	internal ThicknessAdornmentViewModel ViewModel => (ThicknessAdornmentViewModel)DataContext;

	public ThicknessAdornment()
	{
		// Configure the DefaultStyleKey to load the Style defined in generic.xaml targeting this custom control.
		DefaultStyleKey = typeof(ThicknessAdornment);

		// This view model's grippers keep default settings; the static factories below build
		// versions with side-specific gripper types and AutoHide turned off.
		DataContext = new ThicknessAdornmentViewModel();
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		_mainGrid = GetTemplateChild(Parts.MainGrid) as Grid;
		_gripperLeft = GetTemplateChild(Parts.GripperLeft) as Gripper;
		_gripperTop = GetTemplateChild(Parts.GripperTop) as Gripper;
		_gripperRight = GetTemplateChild(Parts.GripperRight) as Gripper;
		_gripperBottom = GetTemplateChild(Parts.GripperBottom) as Gripper;

		// If any one of the five parts is missing or has the wrong type, applying the template
		// throws.
		if (_mainGrid is null || _gripperLeft is null || _gripperTop is null || _gripperRight is null || _gripperBottom is null)
		{
			throw new InvalidOperationException("Template parts not found.");
		}

		// Initialize is called only here, so the grippers receive the gripper view models present
		// when the template is applied.
		Initialize();
	}

	private void Initialize()
	{
		GripperLeft.Initialize(ViewModel.GripperLeft);
		GripperTop.Initialize(ViewModel.GripperTop);
		GripperRight.Initialize(ViewModel.GripperRight);
		GripperBottom.Initialize(ViewModel.GripperBottom);
	}
}

internal partial class ThicknessAdornmentViewModel : ObservableObject
{
	/// <summary>
	/// Changing GripperType also raises IsPadding and IsMargin, so bindings on those flags refresh.
	/// </summary>
	[ObservableProperty][NotifyPropertyChangedFor(nameof(IsPadding), nameof(IsMargin))]
	private GripperType _gripperType;
	public bool IsPadding => GripperType.HasFlag(GripperType.Padding);
	public bool IsMargin => GripperType.HasFlag(GripperType.Margin);
	[ObservableProperty]
	private ThicknessViewModel _original = ThicknessViewModel.FromThickness(new(0));
	[ObservableProperty]
	private ThicknessViewModel _transformed = ThicknessViewModel.FromThickness(new(0));

	[ObservableProperty]
	private GripperViewModel _gripperLeft = new();
	[ObservableProperty]
	private GripperViewModel _gripperTop = new();
	[ObservableProperty]
	private GripperViewModel _gripperRight = new();
	[ObservableProperty]
	private GripperViewModel _gripperBottom = new();

	public static ThicknessAdornmentViewModel CreatePaddingVM()
		=> new()
		{
			GripperType = GripperType.Padding,
			GripperLeft = new() { GripperType = GripperType.PaddingLeft, AutoHide = false },
			GripperTop = new() { GripperType = GripperType.PaddingTop, AutoHide = false },
			GripperRight = new() { GripperType = GripperType.PaddingRight, AutoHide = false },
			GripperBottom = new() { GripperType = GripperType.PaddingBottom, AutoHide = false }
		};

	public static ThicknessAdornmentViewModel CreateMarginVM()
		=> new()
		{
			GripperType = GripperType.Margin,
			GripperLeft = new() { GripperType = GripperType.MarginLeft, AutoHide = false },
			GripperTop = new() { GripperType = GripperType.MarginTop, AutoHide = false },
			GripperRight = new() { GripperType = GripperType.MarginRight, AutoHide = false },
			GripperBottom = new() { GripperType = GripperType.MarginBottom, AutoHide = false }
		};

	/// <summary>
	/// This runs only when Original is replaced with a different instance. Editing Left on the
	/// existing instance does not reach the grippers.
	/// </summary>
	partial void OnOriginalChanged(ThicknessViewModel value)
	{
		GripperLeft.Value = value.Left;
		GripperTop.Value = value.Top;
		GripperRight.Value = value.Right;
		GripperBottom.Value = value.Bottom;
	}

	/// <summary>
	/// For example, assigning FromThickness(new Thickness(4, 8, 4, 8)) sets GripperTop.TValue and
	/// GripperBottom.TValue to 8.
	/// </summary>
	partial void OnTransformedChanged(ThicknessViewModel value)
	{
		GripperLeft.TValue = value.Left;
		GripperTop.TValue = value.Top;
		GripperRight.TValue = value.Right;
		GripperBottom.TValue = value.Bottom;
	}
}

internal partial class ThicknessViewModel : ObservableObject
{
	[ObservableProperty][NotifyPropertyChangedFor(nameof(Thickness))]
	private double _left;
	[ObservableProperty][NotifyPropertyChangedFor(nameof(Thickness))]
	private double _top;
	[ObservableProperty][NotifyPropertyChangedFor(nameof(Thickness))]
	private double _right;
	[ObservableProperty][NotifyPropertyChangedFor(nameof(Thickness))]
	private double _bottom;

	/// <summary>
	/// The Thickness is built fresh on each read; each side's NotifyPropertyChangedFor raises it
	/// when that side changes.
	/// </summary>
	public Thickness Thickness => new(Left, Top, Right, Bottom);

	public static ThicknessViewModel FromThickness(Thickness thickness)
		=> new() { Left = thickness.Left, Top = thickness.Top, Right = thickness.Right, Bottom = thickness.Bottom };

	/// <summary>
	/// Each side that changes raises its own notification and one for Thickness, so one call can
	/// raise up to four Thickness notifications.
	/// </summary>
	public void UpdateFrom(Thickness thickness)
	{
		Left = thickness.Left;
		Top = thickness.Top;
		Right = thickness.Right;
		Bottom = thickness.Bottom;
	}
}
