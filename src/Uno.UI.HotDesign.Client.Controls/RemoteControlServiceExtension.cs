/*
 * Pulls the numeric version out of the app's target framework moniker; 9 or higher counts as
 * supported.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

internal static partial class RemoteControlServiceExtension
{
	private const string NetFrameworkPattern = @"^net(?:coreapp|standard)?(?<version>\d+(\.\d+)?)";

	public static bool IsSupportedTargetFramework(this IAppFeatures appFeatures)
		=> TargetFrameworkMajorVersion(appFeatures) >= 9;

	/// <summary>
	/// For example, "net9.0-windows" yields 9 and "netcoreapp3.1" yields 3.1, while a null or
	/// unmatched moniker yields 0.
	/// </summary>
	public static double TargetFrameworkMajorVersion(this IAppFeatures appFeatures)
	{

		if (appFeatures.TargetFramework is { } targetFramework)
		{
			var regex = GetNetFrameworkRegex();
			var match = regex.Match(targetFramework);

			// InvariantCulture keeps "." as the decimal separator whatever the current culture is.
			if (match.Success
				&& double.TryParse(match.Groups["version"].Value, CultureInfo.InvariantCulture, out var version))
			{
				return version;
			}
		}

		return 0;
	}

	/// <summary>
	/// The regex match times out after 3000 ms.
	/// </summary>
	[GeneratedRegex(NetFrameworkPattern, RegexOptions.ExplicitCapture, 3000)]
	private static partial Regex GetNetFrameworkRegex();
}
