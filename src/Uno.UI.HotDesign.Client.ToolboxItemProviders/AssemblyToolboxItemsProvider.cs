using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Metadata;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed class AssemblyToolboxItemsProvider : IToolboxItemsProvider
{
	// The XAML "ctrl" namespace prefix used to identify controls in toolbox items.
	private const string XamlNamespace = "ctrl";

	private readonly IAssemblyProvider _assemblyProvider;

	public ToolboxCategory Category { get; }

	public IReadOnlyCollection<Assembly> Assemblies
	{
		get
		{
			var assemblies = new List<Assembly>();
			// Assemblies whose simple name starts with "Uno.UI" (in any case) are excluded. A null
			// name makes the comparison null, and "is false" rejects that too, so unnamed
			// assemblies are dropped. The list is rebuilt on every access.
			assemblies.AddRange(_assemblyProvider
				.GetAssemblies()
				.Where(x => x.GetName().Name?.StartsWith("Uno.UI", StringComparison.OrdinalIgnoreCase) is false));

			return assemblies.AsReadOnly();
		}
	}

	public AssemblyToolboxItemsProvider(ToolboxCategory category, IAssemblyProvider assemblyProvider)
	{
		_assemblyProvider = assemblyProvider;

		Category = category;
	}

	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures)
	{
		var toolboxItems = new List<ToolboxItem>();
		toolboxItems.AddRange(Assemblies
			.Where(asm => asm.GetCustomAttribute<IgnoreToolboxAttribute>() is null)
			.Select(GetToolboxItemsFromAssembly)
			.SelectMany(x => x));

		return toolboxItems.AsReadOnly();
	}

	public void Reset()
	{
	}

	private IReadOnlyCollection<ToolboxItem> GetToolboxItemsFromAssembly(Assembly assembly)
	{
		// Find all public non-abstract classes derived from UIElement

		var toolboxItems = new ReadOnlyCollectionBuilder<ToolboxItem>();
		var types = assembly.GetTypesSafe();
		// A type qualifies only if it is public, derives from UIElement, is not a Page or Story,
		// is not abstract and has a public parameterless constructor. The constructor check is
		// what lets a default instance be created.
		var rawToolboxItems = types
			.Where(t =>
				t.GetCustomAttribute<IgnoreToolboxAttribute>() is null &&
				t.IsPublic &&
				t.IsSubclassOf(typeof(UIElement)) &&
				!t.IsSubclassOf(typeof(Page)) &&
				!typeof(Story).IsAssignableFrom(t) &&
				!t.IsAbstract &&
				t.GetConstructor(Type.EmptyTypes) is not null)
			.ToList();

		foreach (var t in rawToolboxItems)
		{
			// Each ToolboxItemAttribute yields its own item. The flag is set even when creation
			// fails, so a type with a rejected attribute gets no default item.
			var createdToolboxItem = false;
			foreach (var attr in t.GetCustomAttributes<ToolboxItemAttribute>())
			{
				createdToolboxItem = true;

				if (TryCreateToolboxItem(t, attr, out var toolboxItem))
				{
					toolboxItems.Add(toolboxItem);
				}
			}

			if (!createdToolboxItem)
			{
				if (TryCreateToolboxItem(t, null, out var toolboxItem))
				{
					toolboxItems.Add(toolboxItem);
				}
			}
		}

		return toolboxItems.ToReadOnlyCollection();
	}

	/// <summary>
	///	Try to create a ToolboxItem based on the type and an optional <see cref="ToolboxItemAttribute"/>.
	/// </summary>
	/// <param name="t">The type of the control to convert to a ToolboxItem</param>
	/// <param name="attr">An optional attribute of type <see cref="ToolboxItemAttribute"/></param>
	/// <param name="toolboxItem">When returning true, the converted type to a ToolboxItem</param>
	/// <returns>true when <paramref name="t"/> has a valid Namespace and is applicable as a toolbox item.</returns>
	private bool TryCreateToolboxItem(Type t, ToolboxItemAttribute? attr, [NotNullWhen(true)] out ToolboxItem? toolboxItem)
	{
		toolboxItem = null;
		if (t.Namespace is null)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().Error($"Type ({t.Name}) must have a namespace.");
			}
			return false;
		}

		IReadOnlyDictionary<string, string>? namespaces = null;

		string xamlTemplate;
		if (attr is not null)
		{
			// A null array counts as length 0, so null and empty are treated the same.
			var aliasesLength = attr.NamespaceAliases?.Length ?? 0;
			var valuesLength = attr.NamespaceValues?.Length ?? 0;
			if (aliasesLength != valuesLength)
			{
				// For now, we do not check if half of the namespace dictionary is provided. (null or empty would both work)
				// If this is required we can add this as a separated check.

				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().Error($"NamespaceAliases and NamespaceValues must have the same length.");
				}
				return false;
			}

			try
			{
				// With no aliases, "ctrl" maps to "using:" plus the type's namespace; a type in
				// My.Controls gives ctrl → using:My.Controls. Duplicate aliases differing only in
				// case, such as "Foo" and "foo", make ToDictionary throw ArgumentException.
				namespaces = attr.NamespaceAliases
					.Safe()
					.Zip(attr.NamespaceValues.Safe(), (alias, value) => (alias, value))
					.DefaultIfEmpty((XamlNamespace, "using:" + t.Namespace))
					.ToDictionary(kv => kv.Item1, kv => kv.Item2, StringComparer.OrdinalIgnoreCase);
			}
			catch (ArgumentException e)
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().Error("Failed to create namespace dictionary for toolbox item", e);
				}
				return false;
			}
		}
		else
		{
			namespaces = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
			{
				{ XamlNamespace, "using:" + t.Namespace },
			};
		}

		// A blank or missing Xaml falls back to a self-closing tag, e.g. <ctrl:MyButton />.
		xamlTemplate = string.IsNullOrWhiteSpace(attr?.Xaml)
			? $"<{XamlNamespace}:{t.Name} />"
			: attr.Xaml;

		toolboxItem = ToolboxItem.FromType(
			t,
			Category,
			attr?.DisplayName,
			xamlTemplate,
			namespaces,
			false,
			Category == ToolboxCategory.CustomControls
				? t.Assembly.GetName().Name ?? null!
				: null!);
		toolboxItem.FromToolboxItemAttribute = attr is not null;

		return true;
	}
}
