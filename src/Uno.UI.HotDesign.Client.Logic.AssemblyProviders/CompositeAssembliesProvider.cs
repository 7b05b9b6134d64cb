using System.Reflection;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.AssemblyProviders;

/// <summary>The assemblies of several providers, once each.</summary>
internal sealed class CompositeAssembliesProvider(params IAssemblyProvider[] providers) : IAssemblyProvider
{
	/// <summary>The app's own assemblies and the external (package) ones it references.</summary>
	public static CompositeAssembliesProvider AllApplicationAssemblies { get; } = new(LocalAssembliesProvider.Default, ExternalAssembliesProvider.Default);

	public IReadOnlyCollection<Assembly> GetAssemblies() => [.. providers.SelectMany(p => p.GetAssemblies()).Distinct()];
}
