/*
 * Lists the assemblies the running app references, minus the app itself and a set of known library
 * names, and loads each one into the default load context. GetAssemblies first finds the app
 * assembly from the current Application's type, or from the entry assembly if there is none. It
 * then filters that assembly's reference list. The excluded names are fixed when the instance is
 * built. An excluded name is kept only when the app declares it through an
 * ExplicitDependencyAttribute that is not a project reference. The loaded list is cached after the
 * first call that finds an app assembly.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.AssemblyProviders;

internal sealed class ExternalAssembliesProvider : IAssemblyProvider
{
	/// <summary>
	/// Passes null, so this instance excludes the built-in name set below.
	/// </summary>
	internal static ExternalAssembliesProvider Default { get; } = new(null);

	private readonly ImmutableHashSet<string> _internalDependencies;
	private readonly ImmutableHashSet<string> _defaultHotDesignDependencies;
	/// <summary>
	/// Stays null when no app assembly is found; that call returns an empty array uncached, so a
	/// later call looks again.
	/// </summary>
	private IReadOnlyCollection<Assembly>? _externalAssemblies;

	private ExternalAssembliesProvider(ImmutableHashSet<string>? hotDesignDependencies = null)
	{
		_defaultHotDesignDependencies = ImmutableHashSet.Create(
			"Uno.Toolkit.WinUI",
			"Uno.Toolkit.Material.WinUI",
			"CommunityToolkit.WinUI.Extensions",
			"CommunityToolkit.WinUI.Helpers",
			"CommunityToolkit.WinUI.Converters",
			"CommunityToolkit.WinUI.Controls.Primitives",
			"CommunityToolkit.WinUI.Controls.Sizers",
			"Microsoft.Xaml.Behaviors.WinUI.Managed",
			"Uno.Microsoft.Xaml.Behaviors.WinUI.Managed",
			"Uno.Toolkit.Skia.WinUI",
			"Uno.Themes.WinUI");

		// A caller-supplied set replaces the built-in list entirely rather than adding to it.
		_internalDependencies = hotDesignDependencies ?? _defaultHotDesignDependencies;
	}

	public IReadOnlyCollection<Assembly> GetAssemblies()
	{
		if (_externalAssemblies is not null)
		{
			return _externalAssemblies;
		}

		if ((Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly()) is not { } appAsm)
		{
			return Array.Empty<Assembly>();
		}

		// A name listed here overrides the exclusion set. Project-reference attributes are
		// ignored, so they never bring back an excluded name.
		var explicitRefs = appAsm.GetCustomAttributes<ExplicitDependencyAttribute>()
			.Where(attr => !attr.IsProjectReference)
			.Select(attr => attr.AssemblyName).ToImmutableHashSet();
		// The StartsWith test drops the app's own entry: "MyApp" matches "MyApp, Version=…".
		// Nameless references are also dropped. ToList loads every kept reference immediately, so
		// a load failure surfaces here and nothing is cached.
		return _externalAssemblies = new List<Assembly>()
		{
		}.Concat(
				appAsm
					.GetReferencedAssemblies()
					.Where(assemblyName =>
						assemblyName.Name is { } name
						&& appAsm.FullName?.StartsWith(name, StringComparison.OrdinalIgnoreCase) != true
						&& (!_internalDependencies.Contains(name) || explicitRefs.Contains(name)))
					.Select(AssemblyLoadContext.Default.LoadFromAssemblyName))
			.ToList();
	}
}
