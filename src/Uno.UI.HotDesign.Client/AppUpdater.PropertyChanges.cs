/*
 * Applies each change in a multi-property message to the running app, turns each applied change
 * into a XAML edit (replace element, set property or delete property), and sends those edits
 * together. It returns ChangeInfo flags OR'ed across the changes, plus a message rebuilt from the
 * applied changes. The other methods build live objects from XAML text. They load it through the
 * shadow DOM or XamlReader, build the element tree with CreateItemAndChildren, and tag each
 * created object with an Sxid through ShadowDomHelper.SetShadowDetails so it can be matched back
 * to its XAML element.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Markup;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Disposables;
using Uno;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Messaging;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.Core;
using Uno.UI.HotDesign.Client.XamlUpdates;

namespace Uno.UI.HotDesign.Client
{
	/// <summary>
	/// This class is responsible for updating the Xaml view as client sends updates.
	/// </summary>
	internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
	{
		/// <summary>
		/// Every return here puts null in the revert identifier slot. If any change cannot be
		/// applied, the method returns ChangeInfo.None with no message and sends no XAML, even for
		/// changes applied earlier in the loop.
		/// </summary>
		private async Task<(ChangeInfo updateNeeded, ElementIdentifierWithPath? revertIdentifier, Messages.BaseRevertibleMessage? message)> UpdateChangedPropertiesAndGetUdiff(ChangeMultiplePropertiesMessage message, string revertIdentifier)
		{
			var updateNeeded = ChangeInfo.None;
			var xamlChanges = new Collection<XamlChange>();
			var changes = new List<ElementPropertyChange>();
			// Once any value is a TypeOnlyPropertyValue this stays false. For example, with three
			// changes where the second is type-only, only the first is recorded and the returned
			// message is null.
			var noTypeChange = true;

			foreach (var change in message.Changes)
			{
				// A null result from TryChangePropertyInRunningApp means this change could not be
				// applied, so control falls through to the early return below.
				if (TryChangePropertyInRunningApp(change) is var (instance, originalIdentifier, property, operation, value, xamlValue, changeInfo))
				{
					updateNeeded |= changeInfo;

					// Defaults to the value's XAML text; it stays null when there is no XAML
					// value, which suppresses the SetInstance and Set edits below.
					var newElement = xamlValue?.ToXamlString();

					if (operation == PropertySetOperation.SetInstance)
					{
						updateNeeded |= ChangeInfo.Structural;

						var id = change.ElementIdentifier.Id.FileName;
						// The new Sxid is built from the file name of the change's target, so the
						// new element is tied to the same shadow file.
						var sxid = ShadowDomHelper.FormatShadowDetails(id, ShadowDomHelper.CreateNewId());

						// Only when the property now holds an object is the live instance tagged
						// and the XAML rewritten with the same Sxid, so later edits can locate
						// this element.
						if (property.GetValue(instance!) is { } result && xamlValue is not null)
						{
							ShadowDomHelper.SetShadowDetails(result, sxid);

							var modifier = new XamlUpdates.ShadowXamlModifier(xamlValue.ToString()!, xamlValue.Namespaces);
							newElement = modifier.SetPropertyValue("Sxid", sxid, isContent: property.Metadata.IsXamlContent, isAttached: property.Metadata.IsAttachedProperty);

							// The original identifier was targeting the parent, that is now replaced
							// with the new element, so targeting the element.
							if (!change.ElementIdentifier.IsTargetingCollectionItem)
							{
								// Set makes the switch below emit a SetProperty on the parent,
								// with the tagged element as its value, instead of a
								// ReplaceElement.
								operation = PropertySetOperation.Set;
							}
							else
							{
								// If targeting a collection item, we need to query the source
								// identifier on the selected element, not the parent one.
								originalIdentifier = change.ElementIdentifier.SelectionIdentifier ?? originalIdentifier;
							}
						}
					}

					noTypeChange &= value is not TypeOnlyPropertyValue;
					if (noTypeChange)
					{
						// A null value is recorded as UnsetPropertyValue.Instance, so a cleared
						// property still appears in the message.
						changes.Add(new ElementPropertyChange(
							(ElementIdentifierWithPath)originalIdentifier!,
							property.Metadata.Name,
							value ?? UnsetPropertyValue.Instance));
					}

					// We send the actual XAML to be modified (full replace)
					switch (operation)
					{
						case PropertySetOperation.SetInstance:
							if (newElement is not null)
							{
								// Reached for collection items, where the identifier was moved to
								// the selected item so that item's XAML is replaced.
								xamlChanges.Add(XamlChange.ReplaceElement(originalIdentifier!.GetShadowSourceLocationIdentifier(), newElement));
							}
							break;
						case PropertySetOperation.Set:
							if (newElement is not null)
							{
								xamlChanges.Add(XamlChange.SetProperty(
									originalIdentifier!.GetShadowSourceLocationIdentifier(),
									property.Metadata.Name,
									newElement,
									xamlValue?.Namespaces ?? ImmutableDictionary<string, string>.Empty,
									property.Metadata.IsXamlContent
										? PropertyType.Content
										: property.Metadata.IsAttachedProperty
											? PropertyType.Attached
											: PropertyType.Standard));
							}
							break;
						// Clear emits a deletion whether or not a XAML value exists. The property
						// kind is chosen in order: content, then attached, then standard.
						case PropertySetOperation.Clear:
							xamlChanges.Add(XamlChange.DeleteProperty(
								originalIdentifier!.GetShadowSourceLocationIdentifier(),
								property.Metadata.Name,
								property.Metadata.IsXamlContent
									? PropertyType.Content
									: property.Metadata.IsAttachedProperty
										? PropertyType.Attached
										: PropertyType.Standard));
							break;
					}

					// Content property changes need a native hot reload on top of any other flags.
					if (property.Metadata.IsXamlContent)
					{
						updateNeeded |= ChangeInfo.NativeHR;
					}

					if (property.Metadata.IsComplexType)
					{
						updateNeeded |= ChangeInfo.Structural;
					}

					HandleHotReloadExceptions(property, ref updateNeeded);

					continue;
				}

				// If one of the property set failed, stop there as the PG is no longer updated
				return (ChangeInfo.None, null, null);
			}

			// Set before sending the XAML update, as the messages are effected in-order at the loader side.
			var changeMessage = noTypeChange ? new ChangeMultiplePropertiesMessage(changes.ToArray()) : null;

			// Send the updated code and allow re-running related semantic checks
			updateNeeded |= await ChangeXamlAndSendXamlUpdatedMessage(xamlChanges, revertIdentifier);

			return (updateNeeded, null, changeMessage);
		}

		/// <summary>A property whose change the running app cannot take needs the app to be hot reloaded.</summary>
		private static void HandleHotReloadExceptions(IProperty property, ref ChangeInfo updateNeeded)
		{
			if (property.Metadata.IsRequiringHotReload)
			{
				updateNeeded |= ChangeInfo.RequiresHotReload;
			}
		}

		/// <summary>
		/// Registers the XAML as a shadow file and reads it back as a document. It then parses that
		/// document and builds its tree at depth 0, returning the root object. It returns null if
		/// no document comes back or if parsing or creation throws; the exception is logged.
		/// </summary>
		private async Task<DependencyObject?> CreateDependencyObject(string xaml, IReadOnlyDictionary<string, string>? namespaces)
		{
			var containerXaml = XamlParser.EnsureIncludeRequiredNamespaces(xaml, namespaces, isFramework: true);

			// Identify all namespaces from the document
			var containerFileNamespaces = XamlParser.ExtractNamespacesFromDocument(xaml);

			const string fileName = "@@inmemoryfile.xaml";
			// The random prefix gives each call its own shadow file id, so concurrent or repeated
			// calls do not reset each other's content.
			var id = $"{Guid.NewGuid()}-{fileName}";
			_shadowDom.ResetFile(id, new[] { containerXaml });
			var document = _xamlFileActions.GetDocument(id);

			if (document is null)
			{
				return null;
			}

			// The Sxid form is turned into the attached property form before parsing, and required
			// namespaces are ensured again on the rewritten text.
			var content = HotDesignConstants.ReplaceSxidWithAttachedProperty(document.ToString());
			content = XamlParser.EnsureIncludeRequiredNamespaces(content, namespaces, isFramework: true);
			document = new CodeDocument(content.AsMemory(), document.Path, document.Hash);

			try
			{
				XamlParser.TryParseIntoTree(document, out var xamlTree, out _, null);
				var (_, parentForChildren, _, _, _) = await CreateItemAndChildren(null, id, 0, xamlTree!, null, null);

				return parentForChildren;
			}
			catch (Exception ex)
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError("Unable to create DependencyObject from XAML: '{ex.Message}'", ex.Message);
				}

				return null;
			}
		}

		/// <summary>
		/// Uses the tree's existing shadow identifier or a new one, then stamps it on the container
		/// XAML as a plain Sxid attribute. Converting to Sxid form before the edit and back to
		/// attached form after it keeps the element in the attached form. On failure it returns an
		/// empty string with a null template, so callers must check the string.
		/// </summary>
		private static async Task<(string xaml, FrameworkTemplate elementTemplate)> CreateNewDataTemplateFromXaml(
			XamlTree tree,
			string fileName,
			IReadOnlyDictionary<string, string>? namespaces,
			IObjectDescriptor? objectDescriptor,
			ITypeResolver typeResolver,
			IDesignTimePropertiesService designTimePropertiesService,
			List<ResourceDictionary>? localResources)
		{
			var shadowId = tree.ShadowIdentifier ?? ShadowDomHelper.FormatShadowDetails(fileName, ShadowDomHelper.CreateNewId());
			var containerXamlNs = HotDesignConstants.ReplaceAttachedPropertyWithSxid(tree.ElementXaml);
			var modifier = new XamlUpdates.ShadowXamlModifier(containerXamlNs, tree.Namespaces);
			var containerXaml = modifier.SetPropertyValue("Sxid", shadowId, isContent: false, isAttached: false);
			containerXaml = HotDesignConstants.ReplaceSxidWithAttachedProperty(containerXaml);

			foreach (var child in tree.Children)
			{
				// Each child is loaded on its own and tagged with the container's Sxid. Only
				// FrameworkElement children are built and appended; the others are left out of the
				// container XAML.
				var element = XamlReader.Load(XamlParser.EnsureIncludeRequiredNamespaces(child.ElementXaml, namespaces, isFramework: false));
				ShadowDomHelper.SetShadowDetails(element, shadowId);

				if (element is FrameworkElement fwElement)
				{
					var (name, _, _, _, _) = await CreateItemAndChildren(
						objectDescriptor, typeResolver, designTimePropertiesService, null, fileName, -1, child, localResources, null);
					var modifier2 = new XamlUpdates.ShadowXamlModifier(containerXaml, namespaces);
					containerXaml = modifier2.AddChild(name);
				}
			}

			// Create new DataTemplate
			if (XamlReader.Load(XamlParser.EnsureIncludeRequiredNamespaces(containerXaml, namespaces, isFramework: false)) is FrameworkTemplate template)
			{
				return (containerXaml, template);
			}

			if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
			{
				typeof(AppUpdater).Log().LogError("Unable to create new DataTemplate from XAML: '{ElementXaml}'", tree.ElementXaml);
			}

			return (string.Empty, null!);
		}

		/// <summary>
		/// Tags the template XAML and the returned DataTemplate with one new Sxid. Only the first
		/// child is used. A template with no children, or whose child does not load as a
		/// FrameworkElement, yields an empty DataTemplate.
		/// </summary>
		private async Task<(string containerXaml, DataTemplate elementTemplate)> CreateNewDataTemplateFromXaml(XamlTree tree, string fileName, IReadOnlyDictionary<string, string>? namespaces)
		{
			var shadowId = ShadowDomHelper.FormatShadowDetails(fileName, ShadowDomHelper.CreateNewId());
			var modifier = new XamlUpdates.ShadowXamlModifier(tree.ElementXaml, namespaces);
			var containerXaml = modifier.SetPropertyValue("Sxid", shadowId, isContent: false, isAttached: false);

			if (tree.Children.Count == 0)
			{
				// This can be the case of a property using DataTemplate like `ContentControl.ContentTemplate` which doesn't contain any children.
				var dataTemplate = new DataTemplate();
				ShadowDomHelper.SetShadowDetails(dataTemplate, shadowId);
				return (containerXaml, dataTemplate);
			}

			// In WinUI, DataTemplate can contain only one children.
			if (tree.Children.FirstOrDefault() is { } child)
			{
				// Even when we currently support only `DataTemplate` (as data template will get referenced at multiple places),
				// we could also have a `FrameworkTemplate` which can contains multiple children.
				if (XamlReader.Load(XamlParser.EnsureIncludeRequiredNamespaces(child.ElementXaml, namespaces, isFramework: false)) is FrameworkElement fwElement)
				{
					// Depth -1 is passed for the child, and its generated XAML is appended to the
					// container so the returned XAML matches the built content.
					var (xaml, parentDependencyObject, _, _, _) = await CreateItemAndChildren(null, fileName, -1, child, null, null);
					var modifier2 = new XamlUpdates.ShadowXamlModifier(containerXaml, namespaces);
					containerXaml = modifier2.AddChild(xaml!);

					var content = parentDependencyObject as FrameworkElement;
					// The child XAML is prepared once, outside the factory, so every later
					// template use loads from the same text.
					var elementXaml = XamlParser.EnsureIncludeRequiredNamespaces(HotDesignConstants.ReplaceSxidWithAttachedProperty(xaml!), namespaces, isFramework: false);
					// Captured by the factory: the first call hands out the element already built
					// above, and each later call loads a fresh instance from elementXaml, so the
					// one instance is not reused.
					var firstUse = true;
					var dataTemplate = content is not null ? new DataTemplate(() =>
					{
						if (firstUse)
						{
							firstUse = false;
							return content;
						}

						return XamlReader.Load(elementXaml) as FrameworkElement;
					}) : new DataTemplate();
					ShadowDomHelper.SetShadowDetails(dataTemplate, shadowId);

					return (containerXaml, dataTemplate);
				}
			}

			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError("Unable to create new DataTemplate from XAML: '{ElementXaml}'", tree.ElementXaml);
			}

			// Failure still returns a non-null DataTemplate, paired with an empty XAML string.
			return (string.Empty, new DataTemplate());
		}
	}
}
