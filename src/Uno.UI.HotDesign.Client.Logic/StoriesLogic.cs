/*
 * Builds and caches the list of stories shown for controls, styles and data templates, drawn from
 * two sets of assembly types, the toolbox items and the app's resources. Stories() puts the
 * package-side list (external assembly types plus toolbox items) ahead of the app-side list (app
 * assembly types, control types, data templates and styles); each side is sorted on its own before
 * the two are joined. Candidates travel as tuples of item, category order and order. Later steps
 * read the items gathered so far: they drop "Default" stories already covered by an assembly story
 * and add style stories for the types those items resolve to. ResetStories clears the cache so the
 * next call rebuilds everything.
 */
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Stories;


namespace Uno.UI.HotDesign.Client.Logic;

/// <summary>
///     Builds the stories list from assemblies, toolbox items and app resources
/// </summary>
internal sealed class StoriesLogic : IStoriesLogic
{
	private IAppFeaturesProvider _appFeaturesProvider;
	private const string DefaultStoryGroupName = "DefaultStories";

	/// <summary>
	/// Null until the first Stories() call, and again after ResetStories; nothing else refreshes
	/// it.
	/// </summary>
	private IReadOnlyCollection<StoriesItem>? _storiesCache;
	/// <summary>
	/// Source of app-side story types and of the default story group lookup.
	/// </summary>
	private readonly IAssemblyProvider _storiesAppAssemblyProvider;
	/// <summary>
	/// Source of package-side story types, which are tagged with StoriesTab.Package.
	/// </summary>
	private readonly IAssemblyProvider _storiesAssemblyProvider;
	private readonly IToolboxItemsLogic _toolboxLogic;


	public StoriesLogic(
		IAppFeaturesProvider appFeaturesProvider,
		IToolboxItemsLogic toolboxLogic,
		IAssemblyProvider assemblyProvider,
		IAssemblyProvider externalAssemblyProvider)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_storiesAppAssemblyProvider = assemblyProvider;
		_storiesAssemblyProvider = externalAssemblyProvider;
		_toolboxLogic = toolboxLogic;
	}

	/// <summary>
	/// Package-side stories come first, and each half keeps its own category order, because the
	/// halves are sorted separately and then concatenated.
	/// </summary>
	public IReadOnlyCollection<StoriesItem> Stories()
	{
		return _storiesCache ??= [.. ControlStories(), .. AppStories()];
	}

	public string DefaultStoryGroupTypeName => DefaultStoryGroupName;
	/// <summary>
	/// The app instance id serves as the namespace, so each app instance gets its own default group
	/// namespace.
	/// </summary>
	public string DefaultStoryGroupNamespace => _appFeaturesProvider.Current.AppInstanceId;

	public Type? FetchDefaultStoryGroup()
	{
		// Matches on the simple type name only, so a type named DefaultStories in any namespace
		// qualifies, and the first such type wins.
		return _storiesAppAssemblyProvider.GetCreatableTypes().FirstOrDefault(x => x.Name == DefaultStoryGroupTypeName);
	}

	private IReadOnlyCollection<StoriesItem> AppStories()
	{
		var storiesAppAssemblies = _storiesAppAssemblyProvider.GetCreatableTypes();
		var storyItems = new List<(StoriesItem? storiesItem, int categoryOrder, int order)>();

		// Assembly stories go in first because the filtering below checks control stories against
		// them.
		var storiesAssemblyStories = AssemblyStories(storiesAppAssemblies, StoriesTab.Assembly);
		storyItems.AddRange(storiesAssemblyStories);
		var controlStories = GetStoriesForControlTypes(storiesAppAssemblies);
		// This compares only against the assembly stories collected so far, not against data
		// templates or styles.
		var storiesFilteredForDefaultStoryFromControlStories =
			RemoveDefaultItemsWhenAssemblyExists(controlStories, storyItems);
		storyItems.AddRange(storiesFilteredForDefaultStoryFromControlStories);

		var dataTemplateStories = GetDataTemplateStories();
		storyItems.AddRange(dataTemplateStories);

		// Runs last so style stories can be derived from the types of every story gathered above,
		// data templates included.
		var newStyleStories = GetStyleAppStories(storyItems);
		storyItems.AddRange(newStyleStories);

		return OrderByStoriesCategory(storyItems);
	}

	private IReadOnlyCollection<StoriesItem> ControlStories()
	{
		var storyItems = new List<(StoriesItem? storiesItem, int categoryOrder, int order)>();
		var storiesAssemblyTypes = _storiesAssemblyProvider.GetCreatableTypes();
		var assemblyStories = AssemblyStories(storiesAssemblyTypes, StoriesTab.Package);
		storyItems.AddRange(assemblyStories);
		var toolboxStories = GetToolboxStories();
		// The toolbox stories here already include their style stories, because GetToolboxStories
		// adds them before this filter runs.
		var storiesFilteredForDefaultStoryFromToolboxStories = RemoveDefaultItemsWhenAssemblyExists(toolboxStories, storyItems);
		storyItems.AddRange(storiesFilteredForDefaultStoryFromToolboxStories);
		return OrderByStoriesCategory(storyItems);
	}

	private static IReadOnlyCollection<StoriesItem> OrderByStoriesCategory(
		IReadOnlyCollection<(StoriesItem? storiesItem, int categoryOrder, int order)> list)
	{
		var groups = new List<StoriesItem>();
		// Sorts by category order, then order, then display name. For example, (1,0,"B"),
		// (0,5,"A") and (1,0,"A") come out as (0,5,"A"), (1,0,"A"), (1,0,"B"). The sort reads
		// DisplayName from every item, so the list must hold no null items.
		groups.AddRange(list.OrderBy(e => e.categoryOrder).ThenBy(e => e.order).ThenBy(e => e.storiesItem.DisplayName)
			.Select(e => e.storiesItem));
		return groups;
	}

	private static IReadOnlyCollection<(StoriesItem?, int, int)> AssemblyStories(
		IReadOnlyCollection<Type> types,
		StoriesTab storiesTab)
	{
		var storiesAssemblyStories = new List<(StoriesItem?, int, int)>();
		storiesAssemblyStories.AddRange(
			types.SelectMany(type => type.CreateAssemblyStoryItemsFromType(storiesTab)).Where(e => e.Item1 is not null));
		return storiesAssemblyStories;
	}

	private static IReadOnlyCollection<(StoriesItem?, int, int)> GetStoriesForControlTypes(IReadOnlyCollection<Type> types)
	{
		var stories = new List<(StoriesItem?, int, int)>();
		stories.AddRange(types.Where(t => t.IsEligibleControlTypeForStory()).Select(t => t.CreateControlStoryItemForType()));
		return stories;
	}

	private static IReadOnlyCollection<(StoriesItem?, int, int)> GetDataTemplateStories()
	{
		var stories = new List<(StoriesItem?, int, int)>();
		stories.AddRange(ResourceHelper.AppResourceDetails
			.Where(r => r.IsValidDataTemplate())
			.Select(r => r.CreateDataTemplateStory()));
		return stories;
	}

	private static IReadOnlyCollection<(StoriesItem?, int, int)> GetStyleAppStories(
		IReadOnlyCollection<(StoriesItem?, int, int)> storiesItems)
	{
		var stories = new List<(StoriesItem?, int, int)>();
		var styleResources = GetStyleResources().ToArray();
		var typesList = GetTypesList(storiesItems).ToArray();

		stories.AddRange(GetNewStyleStories(styleResources, typesList));
		stories.AddRange(GetExistingStyleStories(styleResources, storiesItems, typesList));

		return stories;
	}

	private IReadOnlyCollection<(StoriesItem?, int, int)> GetToolboxStories()
	{
		var stories = new List<(StoriesItem?, int, int)>();
		stories.AddRange(GetToolboxItemsStories());
		// The argument is the list after the toolbox item stories have been added, so style
		// stories are derived from those items alone.
		stories.AddRange(GetStyleStories(stories));
		return stories;
	}

	private IReadOnlyCollection<(StoriesItem?, int, int)> GetToolboxItemsStories()
	{
		var stories = new List<(StoriesItem?, int, int)>();
		stories.AddRange(_toolboxLogic
			.ToolboxItems()
			.Where(item =>
				!item.ExcludeFromStories && item.Category != ToolboxCategory.Shapes)
			.Select(t => t.CreateToolboxStory()));
		return stories;
	}

	private static IReadOnlyCollection<ResourceDetails> GetStyleResources()
	{
		var styleResources = new List<ResourceDetails>();
		styleResources.AddRange(ResourceHelper.AppResourceDetails
			.Where(e => e.Type == typeof(Style) && e.TargetType is not null));
		return styleResources;
	}

	private static IReadOnlyCollection<Type> GetTypesList(
		IReadOnlyCollection<(StoriesItem?, int, int)> storiesItems)
	{
		var typesList = new List<Type>();
		// Type names that fail to resolve are dropped and duplicates are removed, so each resolved
		// type gets at most one pass of style generation.
		typesList.AddRange(storiesItems
			.Select(e => e.Item1.FullyQualifiedStoryTypeName.GetTypeFromTypeName())
			.Where(t => t is not null)
			.Select(t => t)
			.Distinct());
		return typesList;
	}

	private static IReadOnlyCollection<(StoriesItem? storiesItem, int categoryOrder, int order)> GetNewStyleStories(
		IReadOnlyCollection<ResourceDetails> styleResources,
		IReadOnlyCollection<Type?> typesList)
	{
		var existingTypes = typesList.GetExistingTypeNamesHashSet();

		return styleResources
			.Where(r => r.IsNewValidStyle(existingTypes))
			.Select(r => r.CreateNewStyleStory())
			.ToArray();
	}

	private static IReadOnlyCollection<(StoriesItem? storiesItem, int categoryOrder, int order)>
		GetExistingStyleStories(
			IReadOnlyCollection<ResourceDetails> styleResources,
			IReadOnlyCollection<(StoriesItem? storiesItem, int categoryOrder, int order)> storiesItems,
			IReadOnlyCollection<Type?> typesList
		)
	{
		// These are the (style key, type) pairs that already have a story, used to stop the same
		// style from being listed twice.
		var elementsWithStyle = storiesItems
			.Where(e => e.storiesItem.StyleKey is not null)
			.Select(e => (e.storiesItem.StyleKey!, e.storiesItem.FullyQualifiedStoryTypeName.GetTypeFromTypeName()))
			.ToHashSet();
		var availableStyleResources = GetAvailableStyleResources(styleResources, elementsWithStyle);
		var stories = new List<(StoriesItem? storiesItem, int categoryOrder, int order)>();

		foreach (var type in typesList)
		{
			if (type is null) continue;
			// The preferred story chosen for each type is the one its style stories are created
			// from.
			var preferredStory = type.GetFirstOrDefaultStoryItemForType(storiesItems);
			stories.AddRange(type.CreateStyleStoriesForTypeAndValidResource(preferredStory, availableStyleResources));
		}

		return stories;
	}

	private static IReadOnlyCollection<ResourceDetails> GetAvailableStyleResources(
		IReadOnlyCollection<ResourceDetails> styleResources,
		HashSet<(string, Type?)> elementsWithStyle)
	{
		var availableStyleResources = new List<ResourceDetails>();
		// A style is kept only if it has a key and its (Key, TargetType) pair is not already a
		// story. For example, with ("RedButton", Button) present, a keyed "RedButton" style
		// targeting Button is excluded, while the same key targeting TextBox is kept.
		availableStyleResources.AddRange(styleResources.Where(r =>
			r.Key != null && !elementsWithStyle.Contains((r.Key, r.TargetType))));
		return availableStyleResources;
	}

	/// <summary>
	/// Gets style stories for the types of the given stories.
	/// </summary>
	/// <param name="storiesItems">The stories whose types get style stories.</param>
	private static IReadOnlyCollection<(StoriesItem?, int, int)> GetStyleStories(
		IReadOnlyCollection<(StoriesItem?, int, int)> storiesItems)
	{
		IList<(StoriesItem?, int, int)> finalStories = new List<(StoriesItem?, int, int)>();
		var elementsWithStyle = storiesItems
			.Where(e => e.Item1.StyleKey is not null)
			.Select(e => (e.Item1.StyleKey!, e.Item1.FullyQualifiedStoryTypeName.GetTypeFromTypeName()))
			.ToHashSet();

		// Unlike GetStyleResources, this does not require a TargetType. The query is lazy, so it
		// is evaluated again for each type in the loop below.
		var styleResources = ResourceHelper
			.AppResourceDetails
			.Where(r => r.Type == typeof(Style))
			.Where(r => r.Key != null && !elementsWithStyle.Contains((r.Key, r.TargetType)));
		List<Type?> typesList = new();
		typesList.AddRange(storiesItems
			.Select(e => e.Item1.FullyQualifiedStoryTypeName.GetTypeFromTypeName())
			.Where(e => e is not null)
			.Select(e => e));
		IReadOnlyCollection<Type?> types = typesList.Distinct().ToArray();
		foreach (var type in types)
		{
			var storiesModels = storiesItems.Where(
				e => e.Item1.FullyQualifiedStoryTypeName == type!.AssemblyQualifiedName
			);
			// Select preferred Story
			(StoriesItem?, int, int) preferredStory = storiesModels
				.OrderBy(e => e.Item1.FullyQualifiedStoryTypeName.GetTypeFromTypeName()?.IsAssignableTo(typeof(Story)) ?? false ? 0 : 1)
				.ThenBy(e => e.Item1.DisplayName == "Default" ? 0 : 1)
				.FirstOrDefault();
			finalStories.AddRange(type.CreateStyleStoriesForType(preferredStory, styleResources));
		}

		return finalStories.ToArray();
	}

	private static IReadOnlyCollection<(StoriesItem?, int, int)> RemoveDefaultItemsWhenAssemblyExists(
		IReadOnlyCollection<(StoriesItem?, int, int)> items,
		IReadOnlyCollection<(StoriesItem?, int, int)> assemblyItems)
	{
		// When either list is empty, nothing can be filtered, so the input is returned as it is.
		if (items.Count == 0 || assemblyItems.Count == 0) return items;
		var assemblyTypes = new HashSet<string>(assemblyItems.Select(a => a.Item1.FullyQualifiedStoryTypeName));
		// An item is dropped only if all of these hold: it is not a toolbox item, it is named
		// "Default", it has no style key, and an assembly story exists for its type. For example,
		// a "Default" control story for a type that also has an assembly story is removed.
		return items.Where(item =>
			item.Item1.IsToolBoxItem ||
			item.Item1.DisplayName != "Default" ||
			item.Item1.StyleKey is not null ||
			!assemblyTypes.Contains(item.Item1.FullyQualifiedStoryTypeName)).ToArray();
	}

	public void ResetStories()
	{
		// Clears only the cache. The providers and toolbox logic are queried again on the next
		// Stories() call.
		_storiesCache = null;
	}
}
