// Own converter named by the generated theme (Get_19 of Uno.UI.HotDesign.Client.GlobalStaticResources):
// maps the icon of a hot-reload notification entry to the resource set for its kind.
using System;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.HotReload;

internal sealed class EntryIconToObjectConverter : IValueConverter
{
	public object? ConnectionFailedValue { get; set; }
	public object? ConnectionSuccessValue { get; set; }
	public object? ConnectionWarningValue { get; set; }
	public object? FailedValue { get; set; }
	public object? SuccessValue { get; set; }

	public object? Convert(object? value, Type targetType, object? parameter, string language)
	{
		if (value is not EntryIcon icon)
		{
			return null;
		}

		if (icon.HasFlag(EntryIcon.Connection))
		{
			return icon.HasFlag(EntryIcon.Error) ? ConnectionFailedValue
				: icon.HasFlag(EntryIcon.Warning) ? ConnectionWarningValue
				: icon.HasFlag(EntryIcon.Success) ? ConnectionSuccessValue
				: null;
		}

		return icon.HasFlag(EntryIcon.Error) ? FailedValue
			: icon.HasFlag(EntryIcon.Success) ? SuccessValue
			: null;
	}

	public object? ConvertBack(object? value, Type targetType, object? parameter, string language) => throw new NotSupportedException();
}
