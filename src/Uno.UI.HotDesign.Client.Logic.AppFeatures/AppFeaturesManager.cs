/*
 * Detects which Uno libraries and preview features the running app uses, and publishes them as one
 * immutable ApplicationFeatures snapshot. The snapshot is read through Current and is built lazily
 * under a lock. Detection flags come from the assemblies that the two injected providers return,
 * and build metadata comes from the entry assembly. Most detected values are computed once and
 * then kept for the life of the instance. Each settable property rebuilds the snapshot only when
 * its value really changes, then notifies local FeaturesChanged handlers and sends an
 * AppFeaturesChangedMessage through the message broker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

internal sealed class AppFeaturesManager : IAppFeaturesManager
{
	private readonly IAssemblyProvider _externalAssemblyProvider;
	private readonly IAssemblyProvider _internalAssemblyProvider;

	/// <summary>
	/// Both assembly lists are fetched from their providers on first use and cached, so assemblies
	/// loaded later are not seen by detection.
	/// </summary>
	private IReadOnlyCollection<Assembly>? _assemblies;
	private IReadOnlyCollection<Assembly>? _internalAssemblies;
	private IReadOnlyDictionary<string, string>? _msbuildPropertiesCache;
	private readonly object _lock = new object();
	/// <summary>
	/// Registration with MessageBroker is deferred until the first broadcast, so building the
	/// manager or reading Current alone never registers.
	/// </summary>
	private readonly Lazy<IMessageBrokerRegistration> _broker =
		new(() => MessageBroker.Register(nameof(AppFeaturesManager)));

	private HotDesignStatus _status;
	private string _targetFramework;
	/// <summary>
	/// Nullable caches: null means not yet computed, so a detected false is stored and not
	/// recomputed.
	/// </summary>
	private bool? _toolkit;
	private bool? _material;
	private bool? _unoThemes;
	private bool? _navigation;
	private bool? _reactive;
	private bool? _lottie;
	private string _serverProcessorPath;
	private bool? _toolboxTemplates;
	private bool? _hotDesignStories;
	private bool? _aiXamlGeneration;
	private bool? _isSkiaRenderer;
	private string? _licenseToken;
	private Models.ApplicationFeatures? _current;
	private string? _unoSdkVersion;
	private string? _storiesFolder;

	private IReadOnlyCollection<Assembly> Assemblies => _assemblies ??= _externalAssemblyProvider.GetAssemblies();

	private IReadOnlyCollection<Assembly> InternalAssemblies => _internalAssemblies ??= _internalAssemblyProvider.GetAssemblies();

	public AppFeaturesManager(IAssemblyProvider externalAssemblyProvider, IAssemblyProvider internalAssemblyProvider)
	{
		_externalAssemblyProvider = externalAssemblyProvider;
		_internalAssemblyProvider = internalAssemblyProvider;
	}

	/// <summary>
	/// Matches by simple assembly name against the assembly that defines ResponsiveExtension, not
	/// by type lookup in each assembly.
	/// </summary>
	private bool Toolkit => _toolkit ??= Assemblies.Any(e => e.GetName().Name == typeof(global::Uno.Toolkit.UI.ResponsiveExtension).Assembly.GetName().Name);
	private bool Material => _material ??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.Material.", StringComparison.OrdinalIgnoreCase) ?? false);
	/// <summary>
	/// Either the exact Uno.Themes.WinUI name or any assembly that defines
	/// Uno.Themes.ControlExtensions counts, so a renamed package that still carries that type is
	/// detected.
	/// </summary>
	private bool UnoThemes =>
		_unoThemes ??=
		Assemblies.Any(e => string.Equals(e.GetName().Name, "Uno.Themes.WinUI", StringComparison.OrdinalIgnoreCase)) ||
		Assemblies.Any(a => a.GetType("Uno.Themes.ControlExtensions") is not null);
	private bool Navigation => _navigation ??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.Extensions.Navigation.", StringComparison.OrdinalIgnoreCase) ?? false);
	private bool Reactive => _reactive ??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.Extensions.Reactive.", StringComparison.OrdinalIgnoreCase) ?? false);
	private bool Lottie => _lottie ??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.UI.Lottie", StringComparison.OrdinalIgnoreCase) ?? false);
	private bool IsSkiaRenderer => _isSkiaRenderer ??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.UI.Runtime.Skia", StringComparison.OrdinalIgnoreCase) ?? false);

	private bool ShowToolingInAppPlatformDefault
		// ToolingOverrideAttribute is the primary mechanism; these are fallback defaults for platforms where
		// the fake UI shell is not appropriate (Android/iOS have native window management).
		=> !OperatingSystem.IsAndroid() && !OperatingSystem.IsIOS();

	private bool DefaultShowToolingInApp
	{
		get
		{
			// Not cached, so every snapshot rescans the internal assemblies; if several attributes
			// exist, the first in provider order wins.
			var toolingOverride = InternalAssemblies.SelectMany(e => e.GetCustomAttributes<ToolingOverrideAttribute>()).FirstOrDefault();
			return toolingOverride == null
				? ShowToolingInAppPlatformDefault
				: toolingOverride.ShowToolsInApp;
		}
	}

	private string ServerProcessorPath
	{
		get
		{
			// An empty string is cached when no attribute is found, because empty is non-null and
			// stops further lookups.
			_serverProcessorPath ??= InternalAssemblies.SelectMany(e => e.GetCustomAttributes<ServerProcessorPathAttribute>()).FirstOrDefault()?.ProcessorAssemblyPath ?? string.Empty;
			return _serverProcessorPath;
		}
	}

	private Assembly? EntryAssembly
	{
		get
		{
			// Falls back to the assembly of the running XAML Application type when there is no
			// managed entry assembly; returns null if no Application exists yet.
			var entryAssembly = Assembly.GetEntryAssembly();
			if (entryAssembly is null)
			{
				var app = Microsoft.UI.Xaml.Application.Current;
				if (app is null)
				{
					return null;
				}

				entryAssembly = app.GetType().Assembly;
			}

			return entryAssembly;
		}
	}

	/// <summary>
	/// Uses the entry assembly's simple name, so two apps built from the same assembly share an id.
	/// </summary>
	private string AppInstanceId => EntryAssembly?.GetName().Name ?? "HotDesignApp";

	private bool GetToolboxTemplatesDefault()
	{
		return InternalAssemblies
				.SelectMany(e => e.GetCustomAttributes<PreviewFeatureAttribute>())
				.Any(x => x.Feature == PreviewFeature.ToolboxTemplates);
	}

	private bool GetHotDesignStoriesDefault()
	{
		return InternalAssemblies
				.SelectMany(e => e.GetCustomAttributes<PreviewFeatureAttribute>())
				.Any(x => x.Feature == PreviewFeature.HotDesignStories);
	}

	/// <summary>
	/// Off on anything but the Skia renderer, even when the preview attribute is present.
	/// </summary>
	private bool GetAIXamlGenerationDefault()
	{
		if (!IsSkiaRenderer)
		{
			return false;
		}

		return InternalAssemblies
				.SelectMany(e => e.GetCustomAttributes<PreviewFeatureAttribute>())
				.Any(x => x.Feature == PreviewFeature.AIXamlGeneration);
	}

	/// <summary>
	/// Double-checked creation means only one snapshot is built even if several threads read
	/// Current at the same time. Later changes replace it through UpdateAndBroadcast.
	/// </summary>
	public Models.IAppFeatures Current
	{
		get
		{
			if (_current == null)
			{
				lock (_lock)
				{
					if (_current == null)
					{
						_current = CreateSnapshot();
					}
				}
			}
			return _current;
		}
	}

	public HotDesignStatus Status
	{
		get => _status;
		// Setting the same value does nothing, which avoids redundant broadcasts.
		set
		{
			if (_status != value)
			{
				_status = value;
				UpdateAndBroadcast();
			}
		}
	}
	public bool ToolboxTemplates
	{
		get => _toolboxTemplates ??= GetToolboxTemplatesDefault();
		set
		{
			if (_toolboxTemplates != value)
			{
				_toolboxTemplates = value;
				UpdateAndBroadcast();
			}
		}
	}

	public bool HotDesignStories
	{
		get => _hotDesignStories ??= GetHotDesignStoriesDefault();
		set
		{
			if (_hotDesignStories != value)
			{
				_hotDesignStories = value;
				UpdateAndBroadcast();
			}
		}
	}

	public bool AIXamlGeneration
	{
		get => _aiXamlGeneration ??= GetAIXamlGenerationDefault();
		set
		{
			// Silently ignore attempts to enable AI XAML Generation on non-Skia platforms
			if (!IsSkiaRenderer)
			{
				return;
			}

			// On Skia, the first write compares against the stored null, so even a write equal to
			// the default broadcasts once.
			if (_aiXamlGeneration != value)
			{
				_aiXamlGeneration = value;
				UpdateAndBroadcast();
			}
		}
	}

	public string? LicenseToken
	{
		get => _licenseToken;
		set
		{
			if (_licenseToken != value)
			{
				_licenseToken = value;
				UpdateAndBroadcast();
			}
		}
	}

	/// <summary>
	/// Takes the part before any build suffix: a metadata value of 1.2.3+abc yields 1.2.3. A
	/// missing or empty value gives an empty string.
	/// </summary>
	private string UnoSdkVersion => _unoSdkVersion ??= (EntryAssembly?
			.GetCustomAttributes<AssemblyMetadataAttribute>()
			.FirstOrDefault(x => x.Key == "UnoSdkVersion")?.Value ?? string.Empty) is { Length: > 0 } raw
		? raw.Split('+')[0]
		: string.Empty;

	public event EventHandler? FeaturesChanged;

	/// <summary>
	/// Surrounding whitespace is trimmed. If the metadata key is absent, the cached value is an
	/// empty string.
	/// </summary>
	private string StoriesFolder => _storiesFolder ??= EntryAssembly?
			.GetCustomAttributes<AssemblyMetadataAttribute>()
			.FirstOrDefault(x => x.Key == "ApplicationStoriesFolder")?.Value?.Trim() ?? string.Empty;

	private IReadOnlyDictionary<string, string> BuildProperties
	{
		get
		{
			// Parsed once. Without an entry assembly or a ProjectConfigurationAttribute, the cache
			// becomes an empty dictionary.
			if (_msbuildPropertiesCache is null)
			{
				var entryAssembly = EntryAssembly;
				var rawProperties = Array.Empty<string>();

				if (entryAssembly is not null &&
					entryAssembly.GetCustomAttributes(typeof(ProjectConfigurationAttribute), false) is ProjectConfigurationAttribute[] { Length: > 0 } instances)
				{
					rawProperties = instances.First().MSBuildProperties;
				}

				_msbuildPropertiesCache = ExtractBuildProperties(rawProperties);
			}

			return _msbuildPropertiesCache;
		}
	}

	/// <summary>
	/// Each entry is expected as name=base64, and only the value part is Base64-decoded as UTF-8.
	/// For example, a=SGk= becomes a mapped to Hi.
	/// </summary>
	private static Dictionary<string, string> ExtractBuildProperties(string[] rawMSBuildProperties)
	{
		var dict = new Dictionary<string, string>();

		foreach (var e in rawMSBuildProperties)
		{
			// Only the first '=' splits the entry, so any later '=' characters, such as Base64
			// padding, stay in the value.
			var separatorIndex = e.IndexOf('=');

			var pair = new[] { e.Substring(0, separatorIndex), e.Substring(separatorIndex + 1, e.Length - separatorIndex - 1) };

			// Add throws on a repeated property name, and FromBase64String throws on text that is
			// not valid Base64.
			dict.Add(pair[0], UTF8Encoding.UTF8.GetString(Convert.FromBase64String(pair[1])));
		}

		return dict;
	}

	private string TargetFramework => _targetFramework ??=
		BuildProperties.TryGetValue("TargetFramework", out var framework) ? framework : string.Empty;

	/// <summary>
	/// Reads the current field values and the lazily detected flags. The first call triggers all of
	/// the assembly scans and metadata parsing.
	/// </summary>
	private Models.ApplicationFeatures CreateSnapshot()
	{
		return new Models.ApplicationFeatures(
			Status: _status,
			Toolkit: Toolkit,
			Material: Material,
			UnoThemes: UnoThemes,
			Navigation: Navigation,
			Reactive: Reactive,
			Lottie: Lottie,
			RemoteControl: true,
			ServerProcessorPath: ServerProcessorPath,
			AppInstanceId: AppInstanceId,
			ToolboxTemplates: ToolboxTemplates,
			HotDesignStories: HotDesignStories,
			AIXamlGeneration: AIXamlGeneration,
			ShowToolingInApp: DefaultShowToolingInApp,
			StoriesFolder: StoriesFolder,
			UnoSdkVersion: UnoSdkVersion,
			TargetFramework: TargetFramework,
			LicenseToken: _licenseToken
		);
	}

	/// <summary>
	/// The snapshot is built and swapped in under the same lock as Current, so readers never see a
	/// half-built value.
	/// </summary>
	private void UpdateAndBroadcast()
	{
		Models.ApplicationFeatures features;
		lock (_lock)
		{
			features = CreateSnapshot();
			_current = features;
		}

		// Broadcast runs outside the lock, so handlers that read Current cannot block on it.
		BroadcastChange(features);
	}

	private void BroadcastChange(Models.ApplicationFeatures features)
	{
		// Local handlers run before the remote send. A handler that throws stops the message from
		// being sent.
		var message = new AppFeaturesChangedMessage(features);

		// Notify local listeners first
		FeaturesChanged?.Invoke(this, EventArgs.Empty);

		// Send remotely
		_broker.Value.SendMessage(message);
	}
}
