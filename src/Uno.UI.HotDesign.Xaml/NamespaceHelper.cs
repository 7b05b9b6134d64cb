using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>XAML namespaces: the well-known ones, prefixes and URIs for CLR namespaces, and type resolution.</summary>
internal static class NamespaceHelper
{
	public const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
	public const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
	public const string DesignNamespace = "http://schemas.microsoft.com/expression/blend/2008";
	public const string MarkupCompatibilityNamespace = "http://schemas.openxmlformats.org/markup-compatibility/2006";

	public static KeyValuePair<string, string> UnoToolkitNamespace { get; } = new("utu", "using:Uno.Toolkit.UI");
	public static KeyValuePair<string, string> UnoThemesNamespace { get; } = new("ut", "using:Uno.Themes");
	public static KeyValuePair<string, string> UnoMaterialNamespace { get; } = new("um", "using:Uno.Material");
	public static KeyValuePair<string, string> UnoNavigationNamespace { get; } = new("uen", "using:Uno.Extensions.Navigation.UI");
	public static KeyValuePair<string, string> UnoReactiveNamespace { get; } = new("uer", "using:Uno.Extensions.Reactive.UI");

	// The design-time attributes of the toolbox items of these libraries (e.g. d:Symbol) use the designer namespace.
	public static KeyValuePair<string, string> UnoToolkitDesignNamespace { get; } = new("d", DesignNamespace);
	public static KeyValuePair<string, string> UnoThemesDesignNamespace { get; } = new("d", DesignNamespace);
	public static KeyValuePair<string, string> UnoMaterialDesignNamespace { get; } = new("d", DesignNamespace);
	public static KeyValuePair<string, string> UnoNavigationDesignNamespace { get; } = new("d", DesignNamespace);

	/// <summary>The usual prefixes, used for a prefix that a XAML text uses without declaring it.</summary>
	public static IReadOnlyDictionary<string, string> WellKnownNamespaces { get; } = new Dictionary<string, string>
	{
		[""] = PresentationNamespace,
		["x"] = XamlNamespace,
		["d"] = DesignNamespace,
		["mc"] = MarkupCompatibilityNamespace,
		[ShadowFile.ShadowDomPrefix] = ShadowFile.ShadowDomNamespace,
		[UnoToolkitNamespace.Key] = UnoToolkitNamespace.Value,
		[UnoThemesNamespace.Key] = UnoThemesNamespace.Value,
		[UnoMaterialNamespace.Key] = UnoMaterialNamespace.Value,
		[UnoNavigationNamespace.Key] = UnoNavigationNamespace.Value,
		[UnoReactiveNamespace.Key] = UnoReactiveNamespace.Value,
	};

	private static readonly string[] _presentationClrNamespaces =
	[
		"Microsoft.UI.Xaml", "Microsoft.UI.Xaml.Controls", "Microsoft.UI.Xaml.Controls.Primitives", "Microsoft.UI.Xaml.Shapes",
		"Microsoft.UI.Xaml.Media", "Microsoft.UI.Xaml.Media.Animation", "Microsoft.UI.Xaml.Media.Imaging", "Microsoft.UI.Xaml.Documents",
		"Microsoft.UI.Xaml.Data", "Microsoft.UI.Xaml.Input",
	];

	/// <summary>Whether <paramref name="namespace"/> holds design-time markup (d:, mc:), which the running app ignores.</summary>
	public static bool IsDesignTimeNamespace(string @namespace, [NotNullWhen(true)] out string? prefix)
	{
		prefix = @namespace switch
		{
			DesignNamespace => "d",
			MarkupCompatibilityNamespace => "mc",
			_ => null,
		};
		return prefix is not null;
	}

	public static IReadOnlyDictionary<string, string> WithoutDesignTimeNamespaces(this IReadOnlyDictionary<string, string>? namespaces)
		=> (namespaces ?? new Dictionary<string, string>()).Where(n => !IsDesignTimeNamespace(n.Value, out _)).ToDictionary(n => n.Key, n => n.Value);

	/// <summary>Adds the namespace of the shadow id attached property (see <see cref="HotDesignConstants"/>).</summary>
	public static IReadOnlyDictionary<string, string> AddShadowIdentifierNamespace(this IReadOnlyDictionary<string, string>? namespaces)
		=> new Dictionary<string, string>(namespaces ?? new Dictionary<string, string>()) { [ShadowFile.ShadowDomPrefix] = ShadowFile.ShadowDomNamespace };

	/// <summary>The XAML namespace URI of a CLR namespace.</summary>
	public static string GetNamespaceUri(string? clrNamespace)
		=> clrNamespace is null or "" || clrNamespace.StartsWith("Microsoft.UI.Xaml", StringComparison.Ordinal) ? PresentationNamespace : "using:" + clrNamespace;

	/// <summary>A prefix for a CLR namespace: the known one, "xaml" for the framework, else the initials of its parts (e.g. "mac" for MyApp.Controls).</summary>
	public static string GeneratePrefix(string? clrNamespace, int maxLength = 5)
	{
		var uri = GetNamespaceUri(clrNamespace);
		if (uri == PresentationNamespace)
		{
			return "xaml";
		}
		if (WellKnownNamespaces.FirstOrDefault(n => n.Value == uri).Key is { Length: > 0 } known)
		{
			return known;
		}
		var initials = string.Concat(clrNamespace!.Split('.', StringSplitOptions.RemoveEmptyEntries).Select(p => char.ToLowerInvariant(p[0])));
		return initials[..Math.Min(initials.Length, maxLength)];
	}

	/// <summary>Finds the type <paramref name="typeName"/> of the XAML namespace <paramref name="namespace"/> among the loaded assemblies.</summary>
	public static Type? ResolveTypeFromTypeAndNamespace(string @namespace, string typeName)
	{
		typeName = typeName[(typeName.IndexOf(':') + 1)..];
		var clrNamespaces = @namespace == PresentationNamespace ? _presentationClrNamespaces
			: @namespace.StartsWith("using:", StringComparison.Ordinal) ? [@namespace[6..]]
			: @namespace.StartsWith("clr-namespace:", StringComparison.Ordinal) ? [@namespace[14..].Split(';')[0]]
			: [@namespace];
		return AppDomain.CurrentDomain.GetAssemblies()
			.Where(a => !a.IsDynamic)
			.SelectMany(a => clrNamespaces.Select(ns => a.GetType(ns + "." + typeName)))
			.FirstOrDefault(t => t is not null);
	}
}
