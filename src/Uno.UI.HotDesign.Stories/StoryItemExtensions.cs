using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Stories;

/// <summary>
/// The stories offered for the app: its own stories (Story, StoryGroup), its controls, the toolbox items, its data templates and
/// styles. Each comes with its category order (own stories, controls, toolbox, data templates, styles) and its order in it.
/// Type names are assembly-qualified.
/// </summary>
internal static class StoryItemExtensions
{
	private const string DefaultStoryName = "Default";

	public static IEnumerable<(StoriesItem?, int, int)> CreateAssemblyStoryItemsFromType(this Type type, StoriesTab storiesTab)
	{
		if (!type.IsAbstract && (type.IsSubclassOf(typeof(Story)) || type.IsSubclassOf(typeof(StoryGroup))))
		{
			yield return (Item(type, type.Name), storiesTab == StoriesTab.Assembly ? 0 : 1, 0);
		}
	}

	/// <summary>Whether the type is a control of the app that can be shown alone.</summary>
	public static bool IsEligibleControlTypeForStory(this Type type)
		=> typeof(Control).IsAssignableFrom(type)
			&& !type.IsAbstract
			&& !typeof(Story).IsAssignableFrom(type)
			&& type.GetConstructor(Type.EmptyTypes) is not null;

	public static (StoriesItem?, int, int) CreateControlStoryItemForType(this Type type)
		=> (Item(type, DefaultStoryName, type.GetElementXaml(new Dictionary<string, string>(), out var namespaces), namespaces), 1, 0);

	public static bool IsValidDataTemplate(this ResourceDetails resource) => resource.Type == typeof(DataTemplate) && resource.Key is not null;

	public static (StoriesItem?, int, int) CreateDataTemplateStory(this ResourceDetails resource)
		=> (Item(typeof(DataTemplate), resource.Key!), 3, 0);

	public static (StoriesItem?, int, int) CreateToolboxStory(this ToolboxItem item)
		=> (new StoriesItem(item.DisplayName, item.FullyQualifiedTypeName, item.FullyQualifiedTypeName, item.Xaml, item.XamlNamespaces ?? new Dictionary<string, string>(), item.StyleKey, IsToolBoxItem: true), 2, 0);

	public static HashSet<string> GetExistingTypeNamesHashSet(this IReadOnlyCollection<Type?> types)
		=> [.. types.OfType<Type>().Select(Name)];

	/// <summary>Whether the resource is a style of a control that has no story yet.</summary>
	public static bool IsNewValidStyle(this ResourceDetails resource, HashSet<string> existingTypes)
		=> resource.Key is not null
			&& resource.TargetType is { } type
			&& type.IsEligibleControlTypeForStory()
			&& !existingTypes.Contains(Name(type));

	public static (StoriesItem?, int, int) CreateNewStyleStory(this ResourceDetails resource)
		=> (StyleItem(resource.TargetType!, resource.Key!, null), 4, 0);

	/// <summary>The story the style stories of the type are based on: its default one, else its first.</summary>
	public static (StoriesItem?, int, int) GetFirstOrDefaultStoryItemForType(this Type type, IReadOnlyCollection<(StoriesItem? storiesItem, int categoryOrder, int order)> storiesItems)
		=> storiesItems
			.Where(s => s.storiesItem?.FullyQualifiedStoryTypeName == Name(type) && s.storiesItem.StyleKey is null)
			.OrderBy(s => s.storiesItem!.DisplayName == DefaultStoryName ? 0 : 1)
			.FirstOrDefault();

	public static IEnumerable<(StoriesItem?, int, int)> CreateStyleStoriesForTypeAndValidResource(this Type type, (StoriesItem? storiesItem, int categoryOrder, int order) preferredStory, IReadOnlyCollection<ResourceDetails> styleResources)
		=> type.CreateStyleStoriesForType(preferredStory, styleResources);

	/// <summary>A story of the type in each of its styles, based on the preferred story of the type.</summary>
	public static IEnumerable<(StoriesItem?, int, int)> CreateStyleStoriesForType(this Type? type, (StoriesItem? storiesItem, int categoryOrder, int order) preferredStory, IEnumerable<ResourceDetails> styleResources)
		=> type is null || preferredStory.storiesItem is not { } preferred
			? []
			: styleResources
				.Where(r => r.Key is not null && r.TargetType == type)
				.Select(r => ((StoriesItem?)StyleItem(type, r.Key!, preferred), preferredStory.categoryOrder, preferredStory.order + 1))
				.ToArray();

	private static StoriesItem StyleItem(Type type, string styleKey, StoriesItem? basedOn)
		=> (basedOn ?? Item(type, styleKey)) with { DisplayName = styleKey, StyleKey = styleKey, IsToolBoxItem = false };

	private static StoriesItem Item(Type type, string displayName, string? xaml = null, IReadOnlyDictionary<string, string>? namespaces = null)
		=> new(displayName, Name(type), Name(type), xaml, namespaces ?? new Dictionary<string, string>(), null, false);

	private static string Name(Type type) => type.AssemblyQualifiedName ?? type.FullName ?? type.Name;
}
