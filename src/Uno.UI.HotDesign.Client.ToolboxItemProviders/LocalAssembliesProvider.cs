using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed class LocalAssembliesProvider : IAssemblyProvider
{
	private readonly Assembly _applicationAssembly;

	/// <summary>
	/// Filled by the first call that finds a usable name. The empty result is not cached, so later
	/// calls try again.
	/// </summary>
	private IReadOnlyCollection<Assembly>? _localAssemblies;

	internal static LocalAssembliesProvider Default { get; }
		= new LocalAssembliesProvider();

	/// <summary>
	/// Falls back to the running Application's assembly, then to the entry assembly.
	/// </summary>
	internal LocalAssembliesProvider(Assembly? applicationAssembly = null)
		=> _applicationAssembly = applicationAssembly
			?? Application.Current?.GetType().Assembly
			?? Assembly.GetEntryAssembly()!;

	public IReadOnlyCollection<Assembly> GetAssemblies()
	{
		if (_localAssemblies is not null)
		{
			return _localAssemblies;
		}

		var applicationAssembly = _applicationAssembly;
		// Needs an assembly whose simple name has at least two characters; otherwise no assemblies
		// are returned.
		if (applicationAssembly?.GetName() is { Name: { Length: > 1 } applicationAssemblyName })
		{
			// In the recent version of Uno Platform, the main project has an attribute providing 
			// the list of project references that requires being explicitly loaded because 
			// some references are conditional and provided only if there are App AFs and not detected
			// by the AssemblyReferences trick.

			var explicitRefs = applicationAssembly.GetCustomAttributes<ExplicitDependencyAttribute>()
				.Where(attr => attr.IsProjectReference)
				.Select(attr => Path.GetFileNameWithoutExtension(attr.AssemblyName))
				.ToImmutableHashSet();


			// The first list takes references whose name is a prefix of the app name or starts
			// with it, plus the app itself. For app "Foo.App", both "Foo" and "Foo.App.Shared"
			// match. The second list takes only other references declared as explicit project
			// dependencies, leaving out Uno.UI.HotDesign ones. A reference that fails to load
			// throws out of here, and nothing is cached.
			return _localAssemblies =
			[
				// This at least loads the main app assembly (and others)
				.. applicationAssembly
					.GetReferencedAssemblies()
					.Where(n => n.Name is { } app && (applicationAssemblyName.StartsWith(app, StringComparison.OrdinalIgnoreCase) || app.StartsWith(applicationAssemblyName, StringComparison.OrdinalIgnoreCase)))
					.Select(AssemblyLoadContext.Default.LoadFromAssemblyName)
					.Concat(new[] { applicationAssembly }),

				// Force the load of referenced projects to ensure all custom controls are referenced.
				// If other applications are referenced, add the ExplicitDependencyAttribute to the project application.
				.. applicationAssembly
					.GetReferencedAssemblies()
					.Where(assemblyName => assemblyName.Name is { } assemblyNameString
						&& applicationAssembly.FullName?.StartsWith(assemblyNameString, StringComparison.OrdinalIgnoreCase) is false
						&& !assemblyNameString.StartsWith("Uno.UI.HotDesign")
						&& !assemblyNameString.StartsWith(applicationAssemblyName, StringComparison.OrdinalIgnoreCase)
						&& explicitRefs.Contains(assemblyNameString))
					.Select(AssemblyLoadContext.Default.LoadFromAssemblyName)
			];
		}

		return [];
	}
}
