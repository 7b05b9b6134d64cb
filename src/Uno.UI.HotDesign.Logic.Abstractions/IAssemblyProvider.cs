/*
 * Exposes one method that returns a read-only collection of assemblies.
 */
using System.Reflection;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IAssemblyProvider
{
	IReadOnlyCollection<Assembly> GetAssemblies();
}
