/*
 * Returns an array snapshot of the app domain's non-dynamic assemblies. Assemblies loaded later
 * appear only on the next call.
 */
using System.Reflection;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.AssemblyProviders;

/// <summary>Every assembly loaded in the app.</summary>
internal sealed class AllAssembliesProvider : IAssemblyProvider
{
	public static AllAssembliesProvider Default { get; } = new();

	public IReadOnlyCollection<Assembly> GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();
}
