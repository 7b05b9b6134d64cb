namespace Uno.UI.HotDesign;

internal static class TypeNameExtensions
{
	/// <summary>The type of this (assembly-)qualified name, looked for among the loaded assemblies.</summary>
	public static Type? GetTypeFromTypeName(this string typeName)
		=> Type.GetType(typeName)
			?? AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Select(a => a.GetType(typeName)).FirstOrDefault(t => t is not null);
}
