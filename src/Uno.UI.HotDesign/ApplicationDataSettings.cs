using System.Text.Json;
using Windows.Foundation.Collections;
using Windows.Storage;

namespace Uno.UI.HotDesign;

/// <summary>Hot Design's settings, kept (as JSON) in the app's local settings so that they persist from one launch to the next.</summary>
internal static class ApplicationDataSettings
{
	private static IPropertySet? _values;

	private static IPropertySet Values => _values ??= ApplicationData.Current.LocalSettings.Values;

	/// <summary>Opens the app's local settings, reading them off the UI thread.</summary>
	public static async Task Initialize() => _values ??= await Task.Run(() => ApplicationData.Current.LocalSettings.Values);

	public static T? Get<T>(string key)
		=> Values.TryGetValue(key, out var value) && value is string json ? JsonSerializer.Deserialize<T>(json) : default;

	public static void Set<T>(string key, T value) => Values[key] = JsonSerializer.Serialize(value);
}
