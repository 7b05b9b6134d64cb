#nullable enable

using System;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using System.Linq;
using Uno.Diagnostics.UI;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;

namespace Uno.UI
{
	/// <summary>
	/// Provides extensions to the <see cref="Window"/> type.
	/// </summary>
	public static partial class WindowExtensions
	{
		/// <summary>
		/// Launch preference stored for CompleteActivation, which passes it to HostingService; null
		/// means no explicit preference.
		/// </summary>
		private static bool? _launchHotDesignOnStart;

		/// <summary>
		/// Gets the effective launch setting that checks environment variable first, then MSBuild properties,
		/// then falls back to the provided value.
		/// </summary>
		/// <param name="launchHotDesignOnStart">The value passed to the method.</param>
		/// <returns>The effective launch setting to use.</returns>
		private static bool? GetEffectiveLaunchHotDesignOnStart(bool? launchHotDesignOnStart)
		{
			//1. Check environment variable (Your Env vars can override everything, thus, check them first)
			var envValue = Environment.GetEnvironmentVariable("UNO_HOTDESIGN_LAUNCH");
			// A whitespace-only variable counts as unset, so MSBuild metadata is consulted next.
			if (!string.IsNullOrWhiteSpace(envValue))
			{
				// Any other non-blank value wins, even an unparseable one, which yields false
				// instead of falling through.
				return ParseBooleanValue(envValue);
			}

			//2. Check MSBuild properties from AssemblyMetadata
			var msbuildValue = GetMSBuildPropertyValue();
			if (!string.IsNullOrWhiteSpace(msbuildValue))
			{
				return ParseBooleanValue(msbuildValue);
			}

			//3. Fall back to provided value
			return launchHotDesignOnStart;
		}

		/// <summary>
		/// Gets the MSBuild property value from AssemblyMetadata attributes.
		/// </summary>
		/// <returns>The MSBuild property value, or null if not found.</returns>
		private static string? GetMSBuildPropertyValue()
		{
			// Search through all loaded assemblies, not just those defining CurrentWindow
			try
			{
				// Get assemblies using the new assembly providers system
				var allAssemblies = AllAssembliesProvider.Default.GetAssemblies();

				// Then check for AssemblyMetadata attributes from all assemblies
				var allAssembliesWithMetadata = allAssemblies
					.Select(asm => new { assembly = asm, attributes = asm.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false).OfType<AssemblyMetadataAttribute>() })
					.SelectMany(a => a.attributes, (a, attr) => new { a, attr })
					.Where(a => a.attr.Key == "UnoHotDesignLaunch")
					.Select(a => a.attr)
					.FirstOrDefault();
				// Only the first matching attribute counts, in the order the provider returns
				// assemblies.
				if (allAssembliesWithMetadata != null)
				{
					return allAssembliesWithMetadata.Value;
				}
			}
			catch
			{
				// If the provider system fails, fall back to no MSBuild values
			}




			return null;
		}


		/// <summary>
		/// Parses a boolean value from various string representations.
		/// </summary>
		/// <param name="value">The string value to parse.</param>
		/// <returns>True if the value indicates true, otherwise false.</returns>
		private static bool ParseBooleanValue(string value)
		{
			// Accepts "true"/"false" in any letter case.
			if (bool.TryParse(value, out var boolResult))
			{
				return boolResult;
			}

			// Check for numeric values
			if (value.Equals("1", StringComparison.Ordinal))
				return true;

			// Numeric forms use ordinal comparison, so only "1" exactly means true.
			if (value.Equals("0", StringComparison.Ordinal))
				return false;

			// Unrecognized text such as "yes" is treated as false.
			return false;
		}

		/// <summary>
		/// Enables the Hot design technology on the app.
		/// </summary>
		[global::System.Obsolete("Renamed to UseStudio")]
		public static void EnableHotDesign(this Window window)
		{
			// Keeps the old behavior: remote enabled and launching on start.
			UseStudio(window, enableRemote: true, launchHotDesignOnStart: true);
		}


		private static async void Window_Activated(object sender, WindowActivatedEventArgs e)
		{
			if (sender is Window window)
			{
				// Unsubscribed first so setup runs once, even though Activated can fire
				// repeatedly.
				window.Activated -= Window_Activated;
				if (window.Content is { } content)
				{
					if (content.XamlRoot is { } xamlRoot)
					{
						await CompleteActivation(window, xamlRoot);
					}
					else if (content is FrameworkElement element)
					{
						// Declared before assignment so the lambda can unsubscribe itself.
						RoutedEventHandler? onLoaded = null;
						onLoaded = async (loadedSender, loadedArgs) =>
						{
							element.Loaded -= onLoaded;
							// If XamlRoot is still null after Loaded, activation is skipped with
							// no retry.
							if (content.XamlRoot is { } loadedXamlRoot)
							{
								await CompleteActivation(window, loadedXamlRoot);
							}
						};
						element.Loaded += onLoaded;
					}
				}
			}
		}

		private static async Task CompleteActivation(Window window, XamlRoot xamlRoot)
		{
			DiagnosticsOverlay.Get(xamlRoot).Show("HotReloadStatusView");

			var appFeaturesManager = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
			var appFeatures = appFeaturesManager.Current;
			var remoteControlClient = new RemoteControlClientProxy();
			var rcs = new RemoteControlService(appFeatures, remoteControlClient);

			await Uno.UI.HotDesign.ApplicationDataSettings.Initialize();
			var hotDesignSettingsManager = new HotDesignSettingsManager(appFeatures);

			var hostingService = new HostingService(
				window,
				rcs,
				appFeaturesManager,
				hotDesignSettingsManager,
				launchHotDesignOnStart: _launchHotDesignOnStart);

			await hostingService.AttachHotDesignLaunchButton();
		}
	}

}
