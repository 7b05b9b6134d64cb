using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

#pragma warning disable SA1204

namespace Uno.UI.HotDesign.Client;

#nullable enable

/// <summary>
/// AppUpdater implementation for Uno Hot Design on XAML.
/// </summary>
internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	#region Main async operation methods for JS interop

	/// <summary>
	/// Adds a property element to the XAML.
	/// </summary>
	/// <param name="message">The message containing element and property details.</param>
	/// <param name="revertIdentifier">Optional identifier for reverting changes.</param>
	/// <returns>A task that completes when the operation is finished with change info and the new element ID.</returns>
	public async Task<(ChangeInfo, ElementIdentifierWithPath, BaseRevertibleMessage)> AddPropertyElementAsync(AddPropertyElementMessage message, string? revertIdentifier)
	{
		ElementIdentifierWithPath? addedElementPath = null;
		ChangeInfo changeInfo = ChangeInfo.None;

		// If we are trying to add a resource by right clicking a resource, the resources node wlll already be set.
		if (message.ElementIdentifier.Id is { } elementIdentifier && elementIdentifier.HasFileLocation()
			&& message.ElementIdentifier is { Path: [.., { Property: { } property }] path } && property is not null
			&& message.TypeToAdd is { ValueType: { Namespace: { } @namespace, Name: { } name } })
		{
			// If the type is a know primitive (exclude user defined types), we don't need to add a namespace.
			string namespacePrefix;
			// Prefix and URI are set only for types outside Microsoft.UI.Xaml. The ordinal prefix
			// test also matches any namespace that merely starts with that text.
			string namespaceUri;
			if (!@namespace.StartsWith("Microsoft.UI.Xaml", StringComparison.Ordinal))
			{
				namespacePrefix = NamespaceHelper.GeneratePrefix(@namespace, 5);
				namespaceUri = NamespaceHelper.GetNamespaceUri(@namespace);
			}
			else
			{
				namespacePrefix = string.Empty;
				namespaceUri = string.Empty;
			}

			// For name Foo, a Microsoft.UI.Xaml type gives "<Foo />", and any other type gives
			// "<prefix:Foo />" with the prefix mapped in xamlNs.
			var xamlString = namespacePrefix == string.Empty ? $"<{name} />" : $"<{namespacePrefix}:{name} />";
			var xamlNs = new Dictionary<string, string>(StringComparer.Ordinal);

			if (namespacePrefix != string.Empty)
			{
				xamlNs[namespacePrefix] = namespaceUri;
			}

			if (TryGetElement(elementIdentifier, out var parentElement))
			{
				ElementIdentifier? newElementId = elementIdentifier;
				DependencyObject? parentElementWithChange = parentElement;

				// With more than one path segment, the change goes to the object at every segment
				// but the last. For example, three segments means the first two are walked.
				if (path.Count > 1)
				{
					IReadOnlyCollection<ElementSelectionPath> parentPath = [.. path.Take(path.Count - 1)];
					_objectDescriptor.TryGetObjectAtPath(parentElement, parentPath, this, out var parentAt);

					if (parentAt is DependencyObject a)
					{
						parentElementWithChange = a;
						newElementId = parentPath.Last().ElementIdentifier;
					}
					else
					{
						if (this.Log().IsEnabled(LogLevel.Trace))
						{
							this.Log().LogTrace($"Unable to find element with id '{message.ElementIdentifier}' - not a DependencyObject");
						}

						// default is (None, null, null), the same result as every other failure
						// here.
						return default;
					}
				}

				var xamlWithoutWhitespace = XamlParser.XamlWithoutWhitespace(in xamlString);
				var document = new CodeDocument(xamlWithoutWhitespace.AsMemory(), "property-addition.xaml", xamlWithoutWhitespace.GetHashCode().ToString());
				if (XamlParser.TryParseIntoTree(document, out var tree, xamlNs) && newElementId is not null)
				{
					// A negative insertIndex in the result counts as failure and only logs.
					if ((await CreateItemAndChildren(parentElementWithChange!, newElementId.FileName ?? String.Empty, -1, tree, null, property)) is { newObject: not null, insertIndex: null or >= 0 } element)
					{
						// Only when an index comes back is the path extended by a segment for the
						// receiving parent.
						addedElementPath = element.insertIndex is null ? message.ElementIdentifier : message.ElementIdentifier + new ElementSelectionPath(parentElementWithChange!.ToElementIdentifier(), null, element.insertIndex);

						// A blank memberPath leaves the XAML untouched, yet the delete message is
						// still returned.
						if (!string.IsNullOrWhiteSpace(element.memberPath))
						{
							var namespaces = NamespaceHelper.WithoutDesignTimeNamespaces(xamlNs);

							changeInfo |= await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(newElementId.GetShadowSourceLocationIdentifier()!, element.memberPath!, -1, property, element.isContentProperty == true, element.isAttachedProperty == true, namespaces), revertIdentifier);
						}

						var objectChange = DeleteElementMessage.Create(addedElementPath);

						return (changeInfo, addedElementPath, objectChange);
					}
					else
					{
						if (this.Log().IsEnabled(LogLevel.Trace))
						{
							this.Log().LogTrace($"Unable to find element with id '{message.ElementIdentifier}'");
						}
					}
				}
				else
				{
					if (this.Log().IsEnabled(LogLevel.Trace))
					{
						this.Log().LogTrace($"Unable to find element with id '{message.ElementIdentifier}'");
					}
				}
			}
		}

		return default;
	}

	/// <summary>
	/// Replaces the node at the actionNodeID with the node generated from templateString
	/// </summary>
	/// <param name="message">The apply template parameters containing template and element info.</param>
	/// <param name="revertIdentifier">Optional identifier for reverting changes.</param>
	/// <returns>A task that completes when the operation is finished with change info and element ID.</returns>
	public async Task<(ChangeInfo, ElementIdentifierWithPath, BaseRevertibleMessage)> ApplyTemplateAsync(ApplyTemplateMessage message, string? revertIdentifier)
	{
		var targetElementId = message.ElementIdentifier;
		// A null or invalid id returns no change before any shadow file is created.
		if (targetElementId?.IsValid != true)
		{
			return new(default, null, null);
		}

		var xamlChanges = new Collection<XamlChange>();
		var fileLocationIdentifier = targetElementId.GetFileLocationIdentifier();
		ChangeInfo changeInfo = ChangeInfo.None;

		if (TryGetElement(targetElementId, out var fe))
		{
			var xamlString = XamlParser.EnsureIncludeRequiredNamespaces(message.TemplateToApply.Xaml, message.TemplateToApply.XamlNamespaces, true);
			var namespaces = XamlParser.ExtractNamespacesFromDocument(message.TemplateToApply.Xaml);

			//If we are in System mode, we always want to use a different name for the shadowsource document, otherwise we end up masking App files, which result in a render fail.
			var tempShadowFile = $"{Guid.NewGuid()}-@@inmemoryfile.xaml";

			// A fresh GUID file name is used on each call, so repeated templates never overwrite
			// one another or an App file.
			_shadowDom.ResetFile(tempShadowFile, [xamlString]);

			// The document is read back from the shadow DOM so the ids added by the reset are
			// present.
			var document = _xamlFileActions.GetDocument(tempShadowFile);
			if (document is null)
			{
				return default; // Nothing to do here
			}

			var newXamlString = document.ToString();

			// Convert sxid attributes to attached properties
			newXamlString = HotDesignConstants.ReplaceSxidWithAttachedProperty(newXamlString);

			// Ensure required namespaces are declared on the root element.
			// The component XAML may use namespace prefixes (like skia:, ui:) whose
			// declarations were stripped by DesignTimeNamespaceStripper or exist only
			// on the original window root, not on the component's own root element.
			// Without this injection, XamlParser.TryParseIntoTree fails on unresolved
			// extension prefixes, causing canvas rendering to break.
			newXamlString = XamlParser.EnsureIncludeRequiredNamespaces(newXamlString, message.TemplateToApply.XamlNamespaces, true);

			// Update the document with the new string
			document = new(newXamlString.AsMemory(), document.Path, document.Hash);

			if (!XamlParser.TryParseIntoTree(in document, out var templateTree, null))
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError("Failed to parse XAML for template");
				}

				return default;
			}

			// Dictionaries collected from the general properties are passed on so the content can
			// resolve them.
			var resourceDictionaries = new List<ResourceDictionary>();

			// Skip applying general properties in viewport mode since multi-select
			// component replacement is not supported and the properties may be incompatible
			if (_appModeManager.CurrentEditorsManager.OverlayMode is not OverlayMode.Viewport)
			{
				ApplyGeneralProperties(message, xamlChanges, fileLocationIdentifier, fe, templateTree, out var resourceDictionary);
				if (resourceDictionary is not null)
				{
					resourceDictionaries.Add(resourceDictionary);
				}
			}

			// Only apply content if KeepExistingContent is false
			if (!message.TemplateToApply.KeepExistingContent)
			{
				// Only the last child of the template root becomes content, and any earlier
				// children are ignored.
				var targetTree = templateTree.Children.LastOrDefault();
				if (targetTree is not null)
				{
					var contentProperty = _objectDescriptor.GetContentProperty(fe);

					if (contentProperty is not null)
					{
						if (fe is UserControl userControl)
						{
							// For a UserControl, the property change is written against a new
							// instance's location instead of the target's.
							fileLocationIdentifier = (Activator.CreateInstance(userControl.GetType()) as FrameworkElement).ToElementIdentifier().GetFileLocationIdentifier();
						}

						var content = await CreateItemAndChildren(fe, targetElementId.FileName!, 0, targetTree, resourceDictionaries, null);

						if (content.newObject is not null && !string.IsNullOrWhiteSpace(content.memberPath))
						{
							// The live value is set before the XAML change is recorded. If the
							// XAML update fails, the live tree already holds the new content.
							contentProperty.TrySetValue(fe, content.newObject!);

							xamlChanges.Add(XamlChange.SetProperty(fileLocationIdentifier, contentProperty.Metadata.Name, content.memberPath, message.TemplateToApply.XamlNamespaces, PropertyType.Content));
						}
					}
				}
			}

			// With no collected changes this returns default, even though the shadow file was
			// already reset.
			if (xamlChanges.Any())
			{
				var isViewportMode = _appModeManager.CurrentEditorsManager.OverlayMode is OverlayMode.Viewport or OverlayMode.MultiSelect;
				if (isViewportMode)
				{
					changeInfo |= ChangeInfo.ForceSync;
				}

				// UpdateHierarchy is always added to whatever the XAML update reports.
				changeInfo |= ChangeInfo.UpdateHierarchy | await ChangeXamlAndSendXamlUpdatedMessage(xamlChanges, revertIdentifier);

				return new(changeInfo, null, null);
			}
		}
		else
		{
			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace($"Unable to find element with id '{targetElementId}' to replace template");
				this.Log().LogTrace("No element ID or XAML to add.");
			}
		}

		return default;
	}

	#endregion
}
