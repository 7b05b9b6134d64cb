/*
 * Adds XAML content under a parent element by one of three paths: a template-host root whose
 * shadow location matches the parent, a UserControl root with no content, or a parent found in the
 * visual tree. Each path sends the change through ChangeXamlAndSendXamlUpdatedMessage and returns
 * the accumulated change flags and the identifier to use afterward. Only the visual tree path also
 * returns a delete message that reverts the addition. When no path applies, the result is
 * ChangeInfo.None with nulls.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	private async Task<(ChangeInfo change, ElementIdentifierWithPath? addedPath, BaseRevertibleMessage? revertMessage)> OnAddElement(AddElementMessage message, string revertIdentifier)
	{
		var parentId = message.ParentElementIdentifier;
		// Starting from Documents means every successful path reports at least a document change.
		ChangeInfo change = ChangeInfo.Documents;

		// A null parent or one without a file location skips all paths and ends at the None
		// result.
		if (parentId is not null && parentId.HasFileLocation())
		{
			// Special handling if the parent element identifier matching the root element only for
			// root elements with a shadow definition exposed as the ContentProperty
			if (RootElement is ContentControl c
				&& c.IsTemplateHost()
				&& c.GetShadowDetails() == parentId.GetFileLocationIdentifier())
			{
				// Equals the parent's file location identifier, because the condition above
				// checked that.
				var specificXaml = c.GetShadowDetails();

				var xaml = XamlParser.XamlWithoutWhitespace(message.XamlToAdd);
				XamlTree rootTree = default;
				var changedDocuments = XamlParser.TryParseIntoTree(new CodeDocument(xaml.AsMemory(), "new-element.xaml", xaml.GetHashCode().ToString()), ref rootTree, null);
				// If parsing fails, the raw XAML is sent unparsed below and the parent identifier
				// is returned instead of the new element's.
				if (changedDocuments)
				{
					var (additionKey, addedObject, _, _, _) = await CreateItemAndChildren(c, parentId.FileName, 0, rootTree);

					change |= await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(specificXaml, additionKey, message.Namespaces), revertIdentifier);

					var parentElementIdentifier = addedObject.ToElementIdentifier();
					addedObject = null;

					return (change, parentElementIdentifier, null);
				}

				change |= await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(specificXaml, message.XamlToAdd, message.Namespaces), revertIdentifier);

				return (change, parentId, null);
			}
			else if (RootElement is UserControl uc && uc.Content is null)
			{
				// A fresh instance of the root's type supplies the shadow source location. This
				// needs a parameterless constructor.
				var rootId = (Activator.CreateInstance(uc.GetType()) as FrameworkElement).ToElementIdentifier();

				change |= await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(rootId.GetShadowSourceLocationIdentifier(), message.XamlToAdd, message.Namespaces), revertIdentifier);

				// The Hierarchy flag is added because the empty root gains its first content.
				return (change | ChangeInfo.Hierarchy, parentId, null);
			}

			// Otherwise, get the specified parent element from the visual tree
			if (TryGetElement(message.ParentElementIdentifier, out var parent))
			{
				var insertIndex = message.InsertIndex;
				// An explicit property bypasses the drop check, which asks whether the parent
				// accepts one item at insertIndex.
				if (parent is { } && (parent.IsValidDropTarget(_objectDescriptor, 1, insertIndex) || message.Property is not null))
				{
					var propertyName = message.Property;
					// This can still be null when the parent has no content property; the check
					// after creation then rejects the addition.
					propertyName ??= _objectDescriptor.GetContentProperty(parent)?.Metadata.Name;

					var xaml = XamlParser.XamlWithoutWhitespace(XamlParser.EnsureIncludeRequiredNamespaces(message.XamlToAdd, message.Namespaces));
					var doc = new CodeDocument(xaml.AsMemory(), parentId.FileName ?? "element-addition.xaml", xaml.GetHashCode().ToString());
					// Shadow ids are added from line and position, then rewritten as attached
					// properties. The path and hash of the unannotated XAML are kept.
					doc = ShadowXamlDom.AddShadowIdsFromLineAndPosition(doc, true);
					doc = new CodeDocument(doc.ToString().ReplaceSxidWithAttachedProperty().AsMemory(), doc.Path, doc.Hash);

					XamlTree rootTree = default;
					// The shadow identifier namespace is added so the attached-property form
					// parses.
					var changedDocuments = XamlParser.TryParseIntoTree(doc, ref rootTree, message.Namespaces.AddShadowIdentifierNamespace());
					if (changedDocuments)
					{
						var (additionKey, addedObject, _, debuggerIsAttached, attachDebugger) = await CreateItemAndChildren(parent, parentId.FileName ?? string.Empty, insertIndex, rootTree, default, propertyName);

						if (addedObject != null && propertyName != null)
						{
							var parentElementIdentifier = addedObject.ToElementIdentifier();

							// A null debugger flag is sent as attached, and a null attach request
							// as false. Design-time namespaces are stripped from the stored
							// change.
							change |= await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(parentId.GetShadowSourceLocationIdentifier(), additionKey, insertIndex, propertyName, debuggerIsAttached ?? true, attachDebugger ?? false, message.Namespaces.WithoutDesignTimeNamespaces()), revertIdentifier);
							var deleteMessage = DeleteElementMessage.Create(new ElementIdentifierWithPath(parentElementIdentifier));

							return (change, parentElementIdentifier, deleteMessage);
						}

						// Reached when creation produced no object or no property name was
						// resolved.
						if (this.Log().IsEnabled(LogLevel.Trace))
						{
							this.Log().LogTrace($"Unable to find element with id '{message.ParentElementIdentifier}' as parent for new content");
						}
					}
				}
				else if (this.Log().IsEnabled(LogLevel.Trace))
				{
					this.Log().LogTrace($"Unable to find element with id '{message.ParentElementIdentifier}' as parent for new content");
				}
			}
			else if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace($"Unable to find element with id '{parentId}' as parent for new content");
				this.Log().LogTrace($"No element ID or XAML to add.");
			}
		}

		return (ChangeInfo.None, null, null);
	}
}
