/*
 * Handles part of a design-time editing session: undoing history entries, adding stories, applying
 * a template's properties to an element and building data templates from XAML. RevertToEntry pops
 * the revert stack down to a chosen entry and replays the reverse messages of the popped entries.
 * When any of those messages cannot be applied in place, it instead writes saved file snapshots
 * through the update queue. AddStory either appends a Story fragment to the existing default story
 * group, or prepares a new group's XAML and code-behind files and asks the server to add them. The
 * data template helpers share one clean-up pipeline on the XAML (format, strip names and
 * namespaces, unwrap, reformat) before loading it with XamlReader, and the shadow DOM supplies the
 * original XAML of elements that have a file location.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.HotDesign.Client.XamlUpdates;
using System.Text.Json.Serialization;
using System.Xml.Linq;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Microsoft.UI.Dispatching;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Client.Services;
using Microsoft.Extensions.Logging;
using Uno.UI.Toolkit.Extensions;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	public async Task<ChangeInfo> RevertToEntry(string identifier = null, bool forceHotReload = false)
	{
		// With no identifier, the entry on top of the revert stack is reverted. If the stack is
		// empty, the identifier stays null, the search below finds nothing and ChangeInfo.None is
		// returned.
		if (identifier is null)
		{
			if (RevertStack.TryPeek(out var topEntry))
			{
				identifier = topEntry.RevertIdentifier;
			}
			else if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("Attempted to revert to a history entry with a null RevertIdentifier and no items on the Revert stack");
			}
		}

		if (this.Log().IsEnabled(LogLevel.Trace))
		{
			this.Log().LogTrace("REVERTing identifier:'{Identifier}'", identifier);
		}

		// Pop elements from RevertStack
		// Keep HistoryEntry of all those applied revertIdentifiers
		// Move all those entries to _innerRestoreVirtualStack
		// Take reverse message off the first entry.
		// Apply reverse message
		var innerStack = RevertStack;
		// This check runs before anything is popped, so an unknown identifier leaves both stacks
		// untouched.
		if (!innerStack.Any(e => e.RevertIdentifier == identifier))
		{
			return ChangeInfo.None;
		}
		var entry = innerStack.Pop();
		var appliedEntries = new List<HistoryEntry>();
		// Example: with revert stack A (top), B, C and identifier B, A is popped and moved to the
		// restore list, then B is popped and the loop stops. That gives appliedEntries [A, B], and
		// C stays on the stack. The Any check above guarantees the loop reaches the match.
		while (entry.RevertIdentifier != identifier)
		{
			appliedEntries.Add(entry);
			_innerRevertVirtualStack.Remove(entry);
			_innerRestoreVirtualStack.Add(entry);
			entry = innerStack.Pop();
		}
		// This is the entry we are going to apply the revert for.
		appliedEntries.Add(entry);
		// The target is removed from the revert list here, but it is added to the restore list
		// only after its restore identifier is set.
		_innerRevertVirtualStack.Remove(entry);

		// Save files for restore if we don't already have a restore identifier
		if (string.IsNullOrWhiteSpace(entry.RestoreIdentifier))
		{
			var restoreHistoryIdentifier = Guid.NewGuid().ToString();
			foreach (var filename in entry.FileNames)
			{
				_fileHistories[filename].Add(restoreHistoryIdentifier, _shadowDom.GetFileContents(filename));
			}

			entry.RestoreIdentifier = restoreHistoryIdentifier;
		}

		_innerRestoreVirtualStack.Add(entry);

		var changes = ChangeInfo.None;
		// forceHotReload skips every reverse message and goes straight to the file snapshot path.
		var hrRequired = forceHotReload;

		foreach (var appliedEntry in appliedEntries)
		{
			// Once one entry needs a file restore, later messages are not applied, because
			// restoring the files replaces their effect.
			if (hrRequired)
			{
				break;
			}

			if (appliedEntry.ReverseMessage is BaseRevertibleMessage message)
			{
				var (changeInfo, _) = await ChangeApplication(message, false);
				changes |= changeInfo;

				// Two cases mean the change could not be undone in the running app:
				// ChangeInfo.None from ChangeApplication, or an entry whose reverse message is not
				// a BaseRevertibleMessage.
				if (changeInfo == ChangeInfo.None)
				{
					hrRequired = true;
				}
			}
			else
			{
				hrRequired = true;
			}
		}

		if (hrRequired)
		{
			// Restores the target entry's files to the contents stored under the revert identifier
			// and adds the Assembly flag to the result.
			RestoreFileContentsForEntryIdentifier(entry, identifier);
			changes |= ChangeInfo.Assembly;
		}

		return changes;
	}

	/// <summary>
	/// Reads each file's snapshot keyed by identifier from _fileHistories and queues all of them as
	/// one FileUpdateOperation, so every file of the entry goes in a single update.
	/// </summary>
	private void RestoreFileContentsForEntryIdentifier(HistoryEntry entry, string identifier)
	{
		var collection = new Collection<FileUpdateOperationItem>();
		foreach (var fileName in entry.FileNames)
		{
			var contents = _fileHistories[fileName][identifier];
			collection.Add(FileUpdateOperationItem.Create(fileName, contents));
		}

		EnqueueUpdateOperation(FileUpdateOperation.Create(collection));
	}

	public async Task AddStory(Type controlType, string styleKey)
	{
		// Example: Button with style key "Primary" gives "ButtonPrimaryStory"; a null or empty key
		// gives "ButtonStory".
		var storyName = controlType.Name + (styleKey is not null and { Length: > 0 } ? styleKey : string.Empty) + "Story";

		var storyGroupNamespace = _storiesLogic.DefaultStoryGroupNamespace;
		var storyGroupType = _storiesLogic.DefaultStoryGroupTypeName;
		var defaultStoryGroupName = $"{storyGroupNamespace}.{storyGroupType}";
		var existingDefaultGroup = _storiesLogic.FetchDefaultStoryGroup();
		// When a default group type already exists, the story is added to that group's XAML
		// instead of creating new files.
		if (existingDefaultGroup is not null)
		{
			await AddStoryToExistingGroup(existingDefaultGroup, controlType, styleKey, storyName);
			return;
		}

		string elementXaml = controlType.GetElementXaml(out var controlTypeNamespaces);
		// Each prefix/namespace pair becomes one xmlns line; for example, ctl and
		// using:My.Controls give xmlns:ctl="using:My.Controls". With no namespaces the result is
		// an empty string.
		var namespaces = controlTypeNamespaces is null ? string.Empty : string.Join("\n", controlTypeNamespaces.Select(kv => $"xmlns:{kv.Key}=\"{kv.Value}\""));
		// x:Class is the full name built above and must match the namespace and class declared in
		// the code-behind below. mc:Ignorable lets d: attributes be dropped at load.
		var storyXamlFileContents = $@"<hd:StoryGroup x:Class=""{defaultStoryGroupName}""
				   xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""
				   xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
				   xmlns:hd=""using:Uno.UI.HotDesign""
				   xmlns:d=""http://schemas.microsoft.com/expression/blend/2008""
				   xmlns:mc=""http://schemas.openxmlformats.org/markup-compatibility/2006""
				   {namespaces}
				   mc:Ignorable=""d"">
	<hd:Story StoryName=""{storyName}"">
	{elementXaml}
	</hd:Story>
</hd:StoryGroup>";

		// The doubled braces in this interpolated verbatim string produce literal braces in the
		// generated C#.
		var csFileContents = $@"using Uno.UI.HotDesign;

namespace {storyGroupNamespace};

public sealed partial class {storyGroupType} : StoryGroup
{{
	public {storyGroupType}()
		=> this.InitializeComponent();
}}";

		// Both files go into the stories folder and are named after the group type, for example
		// MyStories.xaml and MyStories.xaml.cs.
		var xamlFileItem = new FileUpdateOperationItem(Path.Combine(_appFeaturesProvider.Current.StoriesFolder, $"{storyGroupType}.xaml"), storyXamlFileContents);
		var csFileItem = new FileUpdateOperationItem(Path.Combine(_appFeaturesProvider.Current.StoriesFolder, $"{storyGroupType}.xaml.cs"), csFileContents);

		// The operation is stored with tryReload set but not queued here. The server request below
		// carries the same paths and contents.
		_pendingFileOperation = FileUpdateOperation.Create(new[] { xamlFileItem, csFileItem }, tryReload: true);

		_messageBrokerRegistration.SendMessage(new ServerAddStoryRequestMessage(storyName, csFileItem.FilePath, csFileContents, xamlFileItem.FilePath, storyXamlFileContents));
	}

	private async Task AddStoryToExistingGroup(Type existingDefaultGroup, Type controlType, string styleKey, string defaultStoryName)
	{
		// The group is instantiated through its parameterless constructor only to obtain its
		// element identifier, whose file location tells where to add the fragment.
		var group = Activator.CreateInstance(existingDefaultGroup) as StoryGroup;
		var eid = group.ToElementIdentifier();

		string elementXaml = controlType.GetElementXaml(out var controlTypeNamespaces);
		var namespaces = controlTypeNamespaces is null ? string.Empty : string.Join("\n", controlTypeNamespaces.Select(kv => $"xmlns:{kv.Key}=\"{kv.Value}\""));
		var xamlToFragment = $@"	<hd:Story StoryName=""{defaultStoryName}"">
		{elementXaml}
	</hd:Story>";

		// Passes the control's namespaces together with the Story fragment added at the group's
		// file location.
		var change = await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(eid.GetFileLocationIdentifier(), xamlToFragment, controlTypeNamespaces), null);
	}

	/// <summary>
	/// Matches names ending in "Template" and captures the part before it; for example,
	/// "ItemTemplate" gives "Item" and "ContentTemplate" gives "Content". ExplicitCapture keeps
	/// only the named group, and matching times out after 3000 ms.
	/// </summary>
	[GeneratedRegex(@"(?<StartTemplateNamePattern>.*)Template$", RegexOptions.ExplicitCapture, 3000)]
	private static partial Regex TemplateNameRegex();

	private void ApplyGeneralProperties(ApplyTemplateMessage message, Collection<XamlChange> xamlChanges, string fileLocId, FrameworkElement element, XamlTree tree, out ResourceDictionary resources)
	{
		// Starts as an empty dictionary so the out value is never null. Any raw-XAML property that
		// loads as a ResourceDictionary replaces it, and the last one wins.
		resources = new ResourceDictionary();

		var completeXaml = tree.GetCompleteXaml();
		var newTemplateProperties = ObjectDetailsLogicHelper.GetPropertiesFromXaml(completeXaml, message.TemplateToApply.XamlNamespaces);

		// If the template sets no Style, any Style in the element's XAML is deleted.
		if (!newTemplateProperties.Any(p => p.Key.Name == "Style"))
		{
			xamlChanges.Add(XamlChange.DeleteProperty(fileLocId, new PropertyName("Style"), PropertyType.Normal));
		}
		// Skips x entries, xmlns declarations and pseudo properties, and then skips the first
		// remaining entry.
		foreach (var item in newTemplateProperties
			.Where(kvp => kvp.Key.Name != "x" && kvp.Key.XamlPrefix != "xmlns" && !kvp.Key.IsPseudoProperty)
			.Skip(1))
		{
			// Properties the descriptor does not know are skipped without logging.
			var prop = _objectDescriptor.GetPropertyByName(element, item.Key, DisplayPriority.Medium);
			if (prop != null)
			{
				var eid = element.ToElementIdentifier();
				PropertyValueBase newValue;
				PropertyOperationResult result;

				// if the new value is an XamlValue.RawXamlValue, then we need to load it as a resource dictionary
				if (item.Value is XamlValue.RawXamlValue)
				{
					var rawXaml = XamlReader.Load(item.Value.ToXamlString());
					if (rawXaml is ResourceDictionary resourceDictionary)
					{
						resources = resourceDictionary;
					}

					if (prop.TrySetValue(element, rawXaml))
					{
						// Content wins over attached when choosing the property type. The change
						// carries the XAML with its namespaces cleared, plus the tree's namespaces
						// or an empty map.
						xamlChanges.Add(XamlChange.SetProperty(eid.GetShadowSourceLocationIdentifier(), prop.Metadata.Name, XamlParser.ClearNamespaces(item.Value.ToXamlString()), tree.Namespaces ?? ImmutableDictionary<string, string>.Empty,
							prop.Metadata.IsXamlContent ? PropertyType.Content : prop.Metadata.IsAttachedProperty ? PropertyType.AttachedProperty : PropertyType.Normal));
						continue;
					}
				}

				newValue = item.Value.ToPropertyValue();

				// A change is recorded only when the set succeeds and the new value gives a
				// non-empty XAML string.
				if (SetPropertyValue(element, element, eid, prop, ChangeInfo.None, newValue, _namedElementsProvider, out result))
				{
					var value = result?.NewValue;
					if (value is not null)
					{
						var valueAsString = value.ToXamlString();
						if (valueAsString is { Length: > 0 })
						{
							xamlChanges.Add(XamlChange.SetProperty(eid.GetShadowSourceLocationIdentifier(), prop.Metadata.Name, valueAsString, value.Namespaces ?? ImmutableDictionary<string, string>.Empty
								, prop.Metadata.IsXamlContent ? PropertyType.Content : prop.Metadata.IsAttachedProperty ? PropertyType.AttachedProperty : PropertyType.Normal));
							continue;
						}
					}
				}

				// Reached when the property exists but neither path recorded a change.
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError("Unable to set property from template");
				}
			}
		}
		// Each property to clear is cleared on the live element when the descriptor finds it, and
		// its deletion is recorded in the XAML either way.
		if (message.TemplateToApply.PropertiesToClear is not null)
		{
			foreach (var item in message.TemplateToApply.PropertiesToClear)
			{
				var prop = _objectDescriptor.GetPropertyByName(element, item, DisplayPriority.Medium);
				if (prop is not null)
				{
					prop.TryClearValue(element);
				}

				xamlChanges.Add(XamlChange.DeleteProperty(fileLocId, item, PropertyType.Normal));
			}
		}
	}

	/// <summary>The types of the elements that own the opened editors (e.g. the list whose item template is edited) and of their ancestors.</summary>
	public IEnumerable<Type> GetAncestorsTypes()
		=> _appModeManager.CurrentEditorsManager
			.Select(editor => editor.GetOwnerElement())
			.Where(owner => owner is not null)
			.SelectMany(owner => owner.AncestorsAndSelf())
			.Select(element => element.GetType());

	public async Task AddDefaultDataTemplate(ElementIdentifier parentIdentifier, PropertyName propertyName, PropertyName selectorTemplatePropertyName, FrameworkElement alternativeRootElement)
	{
		// Returns without doing anything when the parent is not found or DefaultDataTemplateXaml
		// does not parse.
		if (!TryGetElement(parentIdentifier, out var parent, alternativeRootElement)
			|| !XamlParser.TryParseIntoTree(DefaultDataTemplateXaml, out var tree, out _))
		{
			return;
		}

		var (xaml, template) = await CreateDefaultDataTemplate(parentIdentifier.FileName ?? string.Empty, tree);
		// The XAML change is sent only after the template has been set on the live parent.
		if (SetDataTemplate(parent, _objectDescriptor, propertyName, template))
		{
			await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.SetProperty(parentIdentifier.GetShadowSourceLocationIdentifier(), propertyName, xaml, ImmutableDictionary<string, string>.Empty, PropertyType.Normal), null);
		}
	}

	/// <summary>
	/// Runs the clean-up pipeline and loads the result. The cast throws InvalidCastException if the
	/// XAML does not load as a DataTemplate.
	/// </summary>
	private async Task<(string dataTemplateXaml, DataTemplate dataTemplate)> CreateDefaultDataTemplate(string fileName, XamlTree tree, IReadOnlyDictionary<string, string> namespaces = null)
	{
		// format and remove all namespaces and x:Name attributes
		string xamlString = await GenerateDataTemplateXaml(tree);
		XamlTree cleanTemplate = await RemoveAttributesAndNamespaces(xamlString);

		// Remove unnecessary changes out of the design trees prior to shadow based code gen
		var shadowFileXaml = new ShadowXamlModifier(cleanTemplate.GetCompleteXaml(), null);
		var updatedXamlString = shadowFileXaml.RemoveXDMarkupNamespaces();
		updatedXamlString = shadowFileXaml.RemoveWrappingFrameworkTemplate();

		// it's important to reformat again here, otherwise some whitespaces won't be removed
		updatedXamlString = await XamlFormatter.XamlFormatter.Instance.FormatXaml(updatedXamlString);

		// For programmatic data template, the first group element has no doc attribute. Thus it works without needed the tricks of removing ShadowDomNamespace
		updatedXamlString = XamlParser.RemoveNamespaceDeclaration(updatedXamlString, ShadowFile.ShadowDomNamespace);
		updatedXamlString = XamlParser.ClearNamespaces(updatedXamlString);

		var dataTemplate = (DataTemplate)XamlReader.Load(updatedXamlString);

		return (updatedXamlString, dataTemplate);
	}

	/// <summary>The complete XAML of the template, formatted.</summary>
	private static Task<string> GenerateDataTemplateXaml(XamlTree tree) => XamlFormatter.XamlFormatter.Instance.FormatXaml(tree.GetCompleteXaml());

	/// <summary>The template without its x:Name attributes, parsed; its namespace declarations are kept in the tree's namespaces.</summary>
	private static Task<XamlTree> RemoveAttributesAndNamespaces(string xaml)
	{
		// Namespaces are read before ClearNamespaces removes their declarations, so the returned
		// tree keeps them.
		var namespaces = XamlParser.ExtractNamespacesFromDocument(xaml);
		// removeAll strips every x:Name, not just the first.
		var cleaned = XamlParser.ClearNamespaces(new ShadowXamlModifier(xaml).RemoveInlineAttributeProperty("x:Name", removeAll: true));
		return Task.FromResult(new XamlTree(cleaned, namespaces));
	}

	/// <summary>
	/// Passes this instance's services to the static overload.
	/// </summary>
	private Task<(string dataTemplateXaml, FrameworkTemplate dataTemplate)> CreateDataTemplate(string fileName, XamlTree tree, List<ResourceDictionary> localResources, IReadOnlyDictionary<string, string> namespaces = null) => CreateDataTemplate(_objectDescriptor, _typeResolver, _designTimePropertiesService, fileName, tree, localResources, namespaces);

	/// <summary>
	/// Applies the same clean-up as CreateDefaultDataTemplate, then loads the XAML under
	/// UnsafeEvaluationContext. A DataTemplate whose design-time ValueType names XamlTree comes
	/// back as a new XamlTree of the cleaned XAML. Any other DataTemplate comes back as loaded,
	/// after one content instance is built for code generation. A ControlTemplate or any other
	/// object is only logged, and the template is returned as null alongside the XAML.
	/// </summary>
	private static async Task<(string dataTemplateXaml, FrameworkTemplate dataTemplate)> CreateDataTemplate(IObjectDescriptor objectDescriptor, ITypeResolver typeResolver, IDesignTimePropertiesService designTimePropertiesService, string fileName, XamlTree tree, List<ResourceDictionary> localResources, IReadOnlyDictionary<string, string> namespaces = null)
	{
		// format and remove all namespaces and x:Name attributes
		string xamlString = await GenerateDataTemplateXaml(tree);
		XamlTree cleanTemplate = await RemoveAttributesAndNamespaces(xamlString);

		// Remove unnecessary changes out of the design trees prior to shadow based code gen
		var shadowFileXaml = new ShadowXamlModifier(cleanTemplate.GetCompleteXaml(), null);
		var updatedXamlString = shadowFileXaml.RemoveXDMarkupNamespaces();
		updatedXamlString = shadowFileXaml.RemoveWrappingFrameworkTemplate();

		// it is important to reformat again here, otherwise some whitespaces won't be removed
		updatedXamlString = await XamlFormatter.XamlFormatter.Instance.FormatXaml(updatedXamlString);

		// For programmatic data template, the first group element has no doc attribute. Thus it works without needed the tricks of removing ShadowDomNamespace
		updatedXamlString = XamlParser.RemoveNamespaceDeclaration(updatedXamlString, ShadowFile.ShadowDomNamespace);
		updatedXamlString = XamlParser.ClearNamespaces(updatedXamlString);

		FrameworkTemplate frameworkTemplate = null;

		var dataTemplateEvaluated = false;
		try
		{
			// Evaluate the data template under a context.
			// At the completion of the data template evaluation, the context is disposed.
			using (UnsafeEvaluationContext.Establish(objectDescriptor, typeResolver))
			{
				// Check the type of the loaded XamlReader
				// For sessions where new data template fell back to DataTemplate
				// Returns a Datatemplate, however its value type is actually XamlTree
				var objFromFile = XamlReader.Load(updatedXamlString) as DependencyObject;
				if (objFromFile is DataTemplate dtFromFile)
				{
					var valueType = designTimePropertiesService.GetDesignTimeProperty(objFromFile, DataTemplatePseudoProperties.ValueType) as string;
					// Type.GetType gives null for a name it can't resolve, which sends the
					// template down the plain DataTemplate branch.
					if (valueType is not null && Type.GetType(valueType) == typeof(XamlTree))
					{
						frameworkTemplate = new XamlTree(updatedXamlString, namespaces);
					}
					else
					{
						var element = dtFromFile.LoadContent();
						Type generatedType = typeof(object);

						if (element is not null)
						{
							// DataContext is set to null on the sample content before code
							// generation.
							element.SetValue(FrameworkElement.DataContextProperty, null);
							var generatedCodeString = CodeGenerator.Instance.GenerateCode(fileName, element as UIElement, out generatedType);
						}

						frameworkTemplate = dtFromFile;
					}

					if (localResources?.Count > 0)
					{
						// A Resources dictionary is created only if none exists. Local
						// dictionaries are appended as merged dictionaries in list order.
						dtFromFile.Resources ??= new ResourceDictionary();
						foreach (var resource in localResources)
						{
							dtFromFile.Resources.MergedDictionaries.Add(resource);
						}
					}
				}
				else if(objFromFile is ControlTemplate ctFromFile)
				{
					if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Information))
					{
						typeof(AppUpdater).Log().LogInformation("Hot Reload not supported for control template type {templatetype}", ctFromFile?.TargetType?.Name);
					}
				}
				else
				{
					if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Information))
					{
						typeof(AppUpdater).Log().LogInformation("Hot Reload not supported for template type {templatetype}", objFromFile?.GetType().Name);
					}
				}

				// Set just before returning, so the finally block logs only when an exception
				// leaves the context; the exception still propagates.
				dataTemplateEvaluated = true;
				return (updatedXamlString, frameworkTemplate);
			}
		}
		finally
		{
			if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Trace) && !dataTemplateEvaluated)
			{
				typeof(AppUpdater).Log().LogTrace($"Data Template could not be evaluated under context");
			}
		}
	}

    /// <summary>
    /// A null template clears the property instead of setting it. Returns false when the property
    /// isn't found or when the set or clear fails.
    /// </summary>
    public static bool SetDataTemplate(object element, IObjectDescriptor objectDescriptor, PropertyName templatePropertyName, FrameworkTemplate template)
    {
        var prop = objectDescriptor.GetPropertyByName(element, templatePropertyName, DisplayPriority.Medium);
        if (prop is not null)
        {
            if (template is not null)
            {
                return prop.TrySetValue(element, template);
            }
            else
            {
                return prop.TryClearValue(element);
            }
        }
        return false;
    }

    private bool TryGetValueFromTemplatePropertyName(FrameworkElement element, PropertyName propertyName, out object propValue)
	{
		propValue = null;
		var templateNamePattern = TemplateNameRegex();
		// For example, "ItemTemplate" reads the element's Item property. Returns true once that
		// property exists, even if its value is null, and false for names that don't end in
		// Template or have no matching property.
		if (templateNamePattern.Match(propertyName.Name) is { Success: true } match && match.Groups[TemplateNameRegexGroupName].Value is { } templatelessName &&
			_objectDescriptor.GetPropertyByName(element, templatelessName, DisplayPriority.Medium) is { } templatelessNameProperty)
		{
			propValue = templatelessNameProperty.GetValue(element);
			return true;
		}

		return false;
	}

	public static AppUpdater CreateForTesting(
		ITypeResolver typeResolver,
		IAnalyticsService analytics,
		IMessageBrokerRegistration messageBrokerRegistration,
		IObjectDescriptor objectDescriptor,
		IHierarchyLogic hierarchyLogic,
		IEditorsManager editorsManager,
		INamedElementsProvider namedElementsProvider,
		IDesignTimeValueService designTimeService,
		IDesignTimePropertiesService designTimePropertiesService,
		IXamlUpdateService xamlUpdaterService = null)
	{
		// Uses the default assembly providers and, unless one is passed in, a new
		// XamlUpdateService. One constructor dependency is given as null, and the app mode manager
		// is built around editorsManager.CurrentItem.
		var service = new AppUpdater(
			new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default),
			typeResolver,
			analytics,
			xamlUpdaterService ?? new XamlUpdateService(),
			messageBrokerRegistration,
			objectDescriptor,
			hierarchyLogic,
			null,
			new AppModeManager(namedElementsProvider, editorsManager.CurrentItem, null, null, null),
			namedElementsProvider,
			designTimeService,
			designTimePropertiesService,
			Uno.Extensions.LogExtensionPoint.AmbientLoggerFactory);

		return service;
	}

	/// <summary>
	/// Gets XAML document under three conditions:
	/// 1. The given element is the root element
	/// 2. The given element is a transient creation
	/// 3. The shadow shows a representation of the given element
	/// </summary>
	/// <param name="elementIdentifier">The element id</param>
	/// <returns>A 2-tuple. Item1 is the XAML document. Item2 is the namespace dictionary.
	/// Returns empty XAML document and empty xmlns dictionary when failed.</returns>
	public (string, IReadOnlyDictionary<string, string>) GetOriginalXamlFromShadowDom(ElementIdentifier elementIdentifier, bool stripShadowId = true)
	{
		return InnerGetOriginalXamlFromShadowDom(_shadowDom, elementIdentifier, stripShadowId);
	}

	internal static (string, IReadOnlyDictionary<string, string>) InnerGetOriginalXamlFromShadowDom(ShadowXamlDom shadowXamlDom, ElementIdentifier elementIdentifier, bool stripShadowId = true)
	{
		var querier = shadowXamlDom.CreateQuerier();

		// An element without a XAML location (created in code) gets an empty XAML string and an
		// empty ordinal dictionary without any query.
		if(elementIdentifier.HasNoXamlLocationInformation())
		{
			// Using the _shadowDom check would only work in the case of "Change all later instances"
			// However, a transient creation could be
			// 1. "Change only this instance"
			// 2. "Change all later instances"
			if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Information))
			{
				typeof(AppUpdater).Log().LogInformation($"Element Identifier had no XAML location information. Assuming element was not created in XAML.");
			}
			var emptyDict = new Dictionary<string, string>(StringComparer.Ordinal);
			return (string.Empty, emptyDict);
		}

		var originalXamlResult = querier.TryGetOriginalXamlString(elementIdentifier);
		if (originalXamlResult.Success)
		{
			// stripShadowId removes the shadow inline attribute from the XAML before it is
			// returned.
			if (stripShadowId)
			{
				var shadowModifier = new ShadowXamlModifier(originalXamlResult.Xaml);
				return (shadowModifier.GetWithoutShadowXamlInlineAttribute(), originalXamlResult.XamlNamespaces);
			}
			
			return (originalXamlResult.Xaml, originalXamlResult.XamlNamespaces);
		}
		else
		{
			if (shadowXamlDom.Log().IsEnabled(LogLevel.Error))
			{
				shadowXamlDom.Log().LogError($"Failed to get original XAML from Shadow XD for element '{elementIdentifier.AsKeyString()}'. Error: {originalXamlResult.ErrorMessage}");
			}
		}

		// Failure gives the same empty result as the no-location case, so an empty string is the
		// only sign either way.
		return (string.Empty, new Dictionary<string, string>(StringComparer.Ordinal));
	}

	/// <summary>
	/// To get properties from the specified element.
	/// </summary>
	/// <param name="elementIdentifier"></param>
	/// <returns>A key-value pair collection with <see cref="PropertyName"/> and <see cref="XamlValue"/>.</returns>
	public IReadOnlyDictionary<PropertyName, XamlValue> GetXamlPropertiesFromElement(ElementIdentifier elementIdentifier)
	{
		// Uses the XAML with the shadow id stripped.
		var (xaml, xamlNamespaces) = GetOriginalXamlFromShadowDom(elementIdentifier);
		return ObjectDetailsLogicHelper.GetPropertiesFromXaml(xaml, xamlNamespaces);
	}

	internal bool TrackXamlFileContents(string fileName, string[] fileContents)
	{
		// Replaces the shadow DOM's copy of the file; always returns true.
		_shadowDom.ResetFile(fileName, fileContents);
		return true;
	}

	internal static int GetAdditionalItemCount(object source)
	{
		// Strings are enumerable but count as a single value, so they return 0 like any
		// non-enumerable source.
		if (source is not System.Collections.IEnumerable enumerable || source is string)
		{
			return 0;
		}

		// OfType skips nulls, so [a, null, b] gives 2 - 1 = 1, and an empty sequence gives -1; the
		// whole sequence is enumerated.
		return enumerable.OfType<object>().Count() - 1;
	}
}
