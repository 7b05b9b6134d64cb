/*
 * Holds a layout gripper's display state: a flags value picks its kind and direction, and the
 * source generator turns each attributed field into a property that also raises change notices for
 * the derived properties listed beside it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Controls;

internal partial class GripperViewModel : ObservableObject
{
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(GripperWidth), nameof(GripperHeight), nameof(IsPadding), nameof(IsSpacing), nameof(IsMargin), nameof(IsHorizontal), nameof(IsVertical))]
	private GripperType _gripperType;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(Description))]
	private double _value;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(GripperWidth), nameof(GripperHeight))]
	private double _tValue;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsBackgroundVisible))]
	private bool _isPointerOver;

	public bool IsPadding => GripperType.HasFlag(GripperType.Padding);
	public bool IsSpacing => GripperType.HasFlag(GripperType.Spacing);
	public bool IsMargin => GripperType.HasFlag(GripperType.Margin);
	public bool IsHorizontal => GripperType.HasFlag(GripperType.Horizontal);
	public bool IsVertical => GripperType.HasFlag(GripperType.Vertical);
	/// <summary>
	/// When AutoHide is off the background always shows; otherwise only while the pointer is over
	/// it.
	/// </summary>
	public bool IsBackgroundVisible => !AutoHide || AutoHide && IsPointerOver;
	/// <summary>
	/// NaN is the XAML auto size, so TValue sets only the dimension matching the gripper's
	/// direction.
	/// </summary>
	public double GripperWidth => IsHorizontal ? TValue : double.NaN;
	public double GripperHeight => IsVertical ? TValue : double.NaN;

	public string Description
	{
		get
		{
			// A non-empty PropertyName wins; otherwise flags are checked in order Padding,
			// Spacing, Margin.
			var name = !string.IsNullOrEmpty(PropertyName)
				? PropertyName
				: IsPadding
					? "Padding"
					: IsSpacing
						? "Spacing"
						: IsMargin
							? "Margin"
							: "Gripper";

			// One decimal at most: Value 12.34 with Padding gives "12.3 Padding".
			return $"{Value:0.#} {name}";
		}
	}

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsBackgroundVisible))]
	private bool _autoHide = true;

	[ObservableProperty]
	private string _propertyName = string.Empty;
}
