/*
 * Hosts one data template of an element of the running app so it can be edited on its own. From
 * the identifier path it finds the template's parent element and property, asks the app updater to
 * add a default template when the property holds none, and shows the template in the PART_UIHost
 * content control with one item of the parent's data as its content. Initialize needs the template
 * part, so when it runs before OnApplyTemplate it waits up to two seconds for it. The parent
 * element, its property and the data index are shared state that UpdateDataContext, GetDataContext
 * and the design size read.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls
{
	[TemplatePart(Name = Parts.UIHost, Type = typeof(ContentControl))]
	internal partial class DataTemplateEditor : ContentControl
	{
		private const int InitializeTimeoutInMs = 2000;
		/// <summary>
		/// An initial design size takes 20% of the parent's dimension but never less than 100; a
		/// 300-wide parent gives max(60, 100) = 100.
		/// </summary>
		private const double MinInitialTemplateDimension = 100d;
		private const double InitialTemplateSizePercentage = 0.2;

		private readonly IObjectDescriptor _objectDescriptor;
		private ContentControl _uiHost;
		private IAppUpdater _appUpdater;
		/// <summary>
		/// Set only while Initialize waits for the template part; OnApplyTemplate completes it.
		/// </summary>
		private TaskCompletionSource<bool> _templateAppliedTcs;
		private bool _inErrorState;

		public DataTemplateEditorViewModel ViewModel => (DataTemplateEditorViewModel)DataContext;

		internal IAppUpdater AppUpdater => _appUpdater;

		public bool IsNewTemplate { get; private set; }

		public bool SupportsInteraction => !_inErrorState;

		public FrameworkElement UIHost => _uiHost;

		public PropertyName TemplatePropertyName { get; private set; }

		public PropertyName DataPropertyName { get; private set; }

		public PropertyName SelectorTemplatePropertyName { get; private set; }

		/// <summary>
		/// Index of the item of the parent's data that the template shows as its content.
		/// </summary>
		public int DataIndex { get; set; }

		public ElementIdentifierWithPath TemplateIdentifierWithPath { get; private set; }

		public IProperty ParentProperty { get; private set; }

		public FrameworkElement ParentElement { get; set; }

		public int MaxDataIndex { get; private set; }

		public bool IsTemplateSelector => SelectorTemplatePropertyName is not null;

		public DataTemplateEditor(IObjectDescriptor objectDescriptor, IAppUpdater appUpdater, ElementIdentifierWithPath templateIdentifierWithPath)
		{
			_objectDescriptor = objectDescriptor;
			_appUpdater = appUpdater;

			// The first path segment names the parent's template property; a second segment means
			// the template is reached through a selector and names the data property.
			TemplatePropertyName = templateIdentifierWithPath.Path.FirstOrDefault()?.Property;

			if (templateIdentifierWithPath.Path.Count > 1)
			{
				SelectorTemplatePropertyName = templateIdentifierWithPath.SelectionProperty;
				DataPropertyName = templateIdentifierWithPath.Path.Skip(1).FirstOrDefault()?.Property;
				// Only the first segment is kept, so later lookups resolve the parent and its
				// template property alone.
				TemplateIdentifierWithPath = templateIdentifierWithPath with { Path = [.. templateIdentifierWithPath.Path.Take(1)] };
			}
			else
			{
				TemplateIdentifierWithPath = templateIdentifierWithPath;
				DataPropertyName = null;
				SelectorTemplatePropertyName = null;
			}

			// The last segment's index picks the data item; a missing or negative index becomes 0,
			// so -1 gives 0.
			DataIndex = Math.Max(templateIdentifierWithPath.Path.LastOrDefault()?.Index ?? 0, 0);

			DefaultStyleKey = typeof(DataTemplateEditor);
			DataContext = new DataTemplateEditorViewModel();
		}

		public Size DesignSize { get; set; }

		protected override void OnApplyTemplate()
		{
			_uiHost = GetTemplateChild(Parts.UIHost) as ContentControl;

			if (_uiHost is null)
			{
				throw new InvalidOperationException("DataTemplateEditor template is missing required parts.");
			}

			// Each layout pass checks again whether the template shows anything.
			_uiHost.LayoutUpdated += OnUIHostLayoutUpdated;

			// Releases an Initialize call that is waiting for the template part.
			_templateAppliedTcs?.TrySetResult(true);
		}

		private void OnUIHostLayoutUpdated(object sender, object e)
		{
			UpdateIsTemplateNotDefined();
		}

		private void UpdateIsTemplateNotDefined()
		{
			// True when a template is set but the presenter shows no child, or only its implicit
			// text block.
			ViewModel.IsTemplateNotDefined = _uiHost?.ContentTemplate is not null
				&& _uiHost?.GetContentPresenterRootChild() is null or ImplicitTextBlock;
		}

		internal async Task<bool> Initialize(FrameworkElement alternativeRootElement)
		{
			// The rest of the method runs in a later continuation, not synchronously inside the
			// caller.
			await Task.Yield();

			if (_uiHost is null)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Initialize() called before OnApplyTemplate; waiting for template application.");
				}

				// A source that is already pending is reused, so one OnApplyTemplate releases
				// every waiting call.
				_templateAppliedTcs ??= new TaskCompletionSource<bool>();

				try
				{
					await _templateAppliedTcs.Task.WaitAsync(TimeSpan.FromMilliseconds(InitializeTimeoutInMs));
				}
				catch (TimeoutException)
				{
					if (this.Log().IsEnabled(LogLevel.Warning))
					{
						this.Log().LogWarning("Timed out waiting for OnApplyTemplate. Unable to Initialize DataTemplateEditor");
					}

					return false;
				}
				finally
				{
					// Cleared whatever the outcome, so a later OnApplyTemplate completes no stale
					// wait.
					_templateAppliedTcs = null;
				}
			}

			// The parent's identifier may have been replaced by an app update; the latest one is
			// used for the lookup.
			if (TemplateIdentifierWithPath?.Id?.TryGetLatestUpdate(out var newParentId) == true)
			{
				TemplateIdentifierWithPath = TemplateIdentifierWithPath with { Id = newParentId };
			}

			// Fails when the identifier, the template property, the parent element (looked up with
			// alternativeRootElement) or the property descriptor is missing.
			if (TemplateIdentifierWithPath?.Id is not { } parentId
				|| TemplatePropertyName is not { } templatePropertyName
				|| !AppUpdater.TryGetElement(parentId, out var parentElement, alternativeRootElement)
				|| _objectDescriptor.GetPropertyByName(parentElement, templatePropertyName, DisplayPriority.Hidden, null, null) is not { } parentProperty)
			{
				return false;
			}

			ParentProperty = parentProperty;
			// The identifier is refreshed from the element actually found.
			TemplateIdentifierWithPath = TemplateIdentifierWithPath with { Id = parentElement.ToElementIdentifier() };
			ParentElement = parentElement;

			var template = parentElement.GetDataTemplateFromProperty(_objectDescriptor, parentProperty, SelectorTemplatePropertyName);

			// With no data template in the property, a default one is added and the property is
			// read again; IsNewTemplate records this.
			if (template is not DataTemplate)
			{
				await SetDefaultTemplate(TemplateIdentifierWithPath.Id, templatePropertyName, SelectorTemplatePropertyName, alternativeRootElement);
				UpdateIsTemplateNotDefined();
				template = parentElement.GetDataTemplateFromProperty(_objectDescriptor, parentProperty, SelectorTemplatePropertyName);
			}

			// Still no template, or one without a valid identifier, fails the initialization.
			if (template is not DataTemplate dataTemplate
				|| dataTemplate.ToElementIdentifier() is not { IsValid: true } templateId)
			{
				return false;
			}

			_ = AppUpdater.GetOriginalXamlFromShadowDom(templateId, false);

			// The previous content is kept so its identifiers can be carried over to the rebuilt
			// content.
			var oldUI = _uiHost?.GetContentPresenterRootChild();

			// Content, template, data context and shadow details are cleared before the new
			// template is set.
			ClearUiHost();
			_uiHost.ContentTemplate = dataTemplate;

			// Yields once before the host's new root child is read.
			await Task.Yield();

			ShadowDomHelper.SetShadowDetails(UIHost, templateId.GetFileLocationIdentifier());

			var newUI = _uiHost.GetContentPresenterRootChild();
			if (oldUI is not null && newUI is not null)
			{
				RecursivelyUpdateElementIdentifiers(newUI, oldUI);
			}

			MaxDataIndex = AppUpdater.GetDataContextMaxIndex(parentElement, TemplatePropertyName, DataPropertyName);

			// Without a data property from the path, it is resolved from the parent, its property
			// and the template when possible.
			if (DataPropertyName is null
				&& ParentElement is { } element
				&& element.ResolveDataPropertyName(_objectDescriptor, ParentProperty, dataTemplate) is { } resolvedDataPropertyName)
			{
				DataPropertyName = resolvedDataPropertyName;
			}

			// Content and design size are set only once the parent and the data property are
			// known.
			UpdateDataContext();
			UpdateDesignSizeBasedOnParent();

			Visibility = Visibility.Visible;

			return true;
		}

		private object GetDataTemplate(FrameworkElement parentElement, IProperty parentProperty, PropertyName dataPropertyName)
		{
			var template = parentProperty?.GetValue(parentElement);

			if (template is DataTemplateSelector selector && dataPropertyName is not null)
			{
				if (selector.GetTemplateByPropertyName(_objectDescriptor, dataPropertyName) is { } selectedTemplate)
				{
					template = selectedTemplate;
				}
				else if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError("Create Template Selector not implemented yet.");
				}
			}

			return template;
		}

		public void UpdateDataContextIndex(int index)
		{
			DataIndex = index;
			UpdateDataContext();
		}

		private void UpdateDataContext()
		{
			if (ParentElement is null)
			{
				return;
			}

			// A non-string collection supplies its item at DataIndex, e.g. index 2 of a five-item
			// list; an index past the end, or any other value, makes the whole value the content.
			if (DataPropertyName is { } dataPropertyName
				&& _objectDescriptor.GetPropertyByName(ParentElement, dataPropertyName, DisplayPriority.Hidden, null, null) is { } dataProperty
				&& dataProperty.GetValue(ParentElement) is { } value)
			{
				_uiHost.Content = value is IEnumerable items
					&& value is not string
					&& items.Any()
					&& items.Count() > DataIndex
					&& items.OfType<object>().ElementAt(DataIndex) is { } item
						? item
						: value;
				return;
			}

			// With no data property or no value, the app updater supplies the data context for the
			// template property and index.
			_uiHost.Content = AppUpdater.GetDataContext(ParentElement, TemplatePropertyName, DataPropertyName, DataIndex);
		}

		public object GetDataContext()
		{
			// Null until Initialize has found the parent element.
			if (ParentElement is null)
			{
				return null;
			}

			return AppUpdater.GetDataContext(ParentElement, TemplatePropertyName, DataPropertyName, DataIndex);
		}

		/// <summary>
		/// Walks the old and new trees together by child index and stops at a type mismatch; a
		/// valid shadow identifier of an old element is invalidated by the matching valid
		/// non-shadow identifier of the new one.
		/// </summary>
		private void RecursivelyUpdateElementIdentifiers(FrameworkElement newUI, FrameworkElement oldUI)
		{
			if (oldUI.GetType() != newUI.GetType())
			{
				return;
			}

			if (oldUI.ToElementIdentifier() is { IsValid: true, IsShadow: true } oldId
				&& newUI.ToElementIdentifier() is { IsValid: true, IsShadow: false } newId)
			{
				oldId.InvalidateBy(newId);
			}

			var oldChildrenCount = VisualTreeHelper.GetChildrenCount(oldUI);
			var newChildrenCount = VisualTreeHelper.GetChildrenCount(newUI);

			for (var i = 0; i < oldChildrenCount; i++)
			{
				// The walk ends where the new tree has fewer children than the old one.
				if (i >= newChildrenCount)
				{
					return;
				}

				if (VisualTreeHelper.GetChild(oldUI, i) is FrameworkElement oldChild
					&& VisualTreeHelper.GetChild(newUI, i) is FrameworkElement newChild)
				{
					RecursivelyUpdateElementIdentifiers(newChild, oldChild);
				}
			}
		}

		private async Task SetDefaultTemplate(ElementIdentifier parentIdentifier, PropertyName propertyName, PropertyName selectorTemplatePropertyName, FrameworkElement alternativeRootElement)
		{
			// Marks the template as created here before the updater is asked to add it.
			IsNewTemplate = true;

			_ = AppUpdater.GetOriginalXamlFromShadowDom(parentIdentifier, true);

			await AppUpdater.AddDefaultDataTemplate(parentIdentifier, propertyName, selectorTemplatePropertyName, alternativeRootElement);
		}

		private void ClearUiHost()
		{
			if (_uiHost is not null)
			{
				_uiHost.Content = null;
				_uiHost.ContentTemplate = null;
				_uiHost.DataContext = null;
				ShadowDomHelper.SetShadowDetails(_uiHost, string.Empty);
			}
		}

		private void UpdateDesignSizeBasedOnParent()
		{
			if (ParentElement is null)
			{
				return;
			}

			// A 1000 by 300 parent gives width max(200, 100) = 200 and height max(60, 100) = 100,
			// used for one dimension of item lists and repeaters.
			var width = Math.Max(ParentElement.ActualWidth * InitialTemplateSizePercentage, MinInitialTemplateDimension);
			var height = Math.Max(ParentElement.ActualHeight * InitialTemplateSizePercentage, MinInitialTemplateDimension);

			switch (ParentElement)
			{
				case ItemsControl itemsControl:
					for (var i = 0; i < itemsControl.Items.Count; i++)
					{
						// The first realized ListViewItem sets the size, at least 100 by 100.
						if (itemsControl.ContainerFromIndex(i) is ListViewItem item)
						{
							DesignSize = new Size(
								Math.Max(item.ActualWidth, MinInitialTemplateDimension),
								Math.Max(item.ActualHeight, MinInitialTemplateDimension));
							return;
						}
					}

					// A list that scrolls only horizontally keeps its own height (at least 100)
					// and gets a fifth of its width.
					if (itemsControl.FindDescendant<ScrollViewer>() is { VerticalScrollMode: ScrollMode.Disabled, HorizontalScrollMode: ScrollMode.Enabled or ScrollMode.Auto })
					{
						DesignSize = new Size(width, Math.Max(itemsControl.ActualHeight, MinInitialTemplateDimension));
						return;
					}

					// Any other list keeps its width (at least 100) and gets a fifth of its
					// height.
					DesignSize = new Size(Math.Max(itemsControl.ActualWidth, MinInitialTemplateDimension), height);
					return;

				case ItemsRepeater repeater:
					// Only horizontal uniform-grid or stack layouts count as horizontal; any other
					// layout is treated as vertical.
					var isHorizontal = repeater.Layout switch
					{
						UniformGridLayout gridLayout => gridLayout.Orientation == Orientation.Horizontal,
						StackLayout stackLayout => stackLayout.Orientation == Orientation.Horizontal,
						_ => false
					};

					// The repeater's own actual size is used for the other dimension, with no
					// minimum.
					DesignSize = isHorizontal
						? new Size(width, repeater.ActualHeight)
						: new Size(repeater.ActualWidth, height);
					return;

				default:
					// Any other parent gives its full size, at least 100 in each dimension.
					width = Math.Max(ParentElement.ActualWidth, MinInitialTemplateDimension);
					height = Math.Max(ParentElement.ActualHeight, MinInitialTemplateDimension);
					DesignSize = new Size(width, height);
					return;
			}
		}

		public async Task CleanContentIfEmpty()
		{
			// Only an empty template is removed, by unsetting the template property on the parent.
			if (!IsEmptyTemplate())
			{
				return;
			}

			if (TemplateIdentifierWithPath?.Id is null || TemplatePropertyName is null)
			{
				return;
			}

			var target = (ElementIdentifierWithPath)TemplateIdentifierWithPath.Id;
			var propertyName = TemplatePropertyName;

			// When the template comes from a selector with a valid identifier, the selector's
			// template property is unset instead, targeted through a path from the parent to the
			// selector.
			if (ParentElement is not null
				&& SelectorTemplatePropertyName is not null
				&& ParentProperty is not null
				&& ParentProperty.GetValue(ParentElement) is DataTemplateSelector selector
				&& selector.ToElementIdentifier() is { IsValid: true } selectorId)
			{
				propertyName = SelectorTemplatePropertyName;
				target = new ElementIdentifierWithPath(TemplateIdentifierWithPath.Id, [new ElementSelectionPath(selectorId, TemplatePropertyName, null)]);
			}

			var message = ChangeMultiplePropertiesMessage.Create<UnsetPropertyValue>([target], propertyName, UnsetPropertyValue.Instance);

			await AppUpdater.ChangeApplication(message);
		}

		internal static class Parts
		{
			public const string UIHost = "PART_UIHost";
		}
	}
}
