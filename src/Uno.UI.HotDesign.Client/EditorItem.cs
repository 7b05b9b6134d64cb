/*
 * Wraps the designer's different editor controls (default, in-place, story and data-template
 * editors) behind one IEditorItem shape, so callers read overlay mode, root, owner, data context,
 * display names, settings key and design size the same way for each. The static factories choose
 * the nested subclass, and each subclass maps these members onto its own editor. Initialize and
 * Close form the lifecycle. For in-place items, the root element and display names are filled in
 * only by Initialize. For story items, OpenStory builds the story that Initialize later reopens
 * and Close discards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Windows.Foundation;
using Popup = Microsoft.UI.Xaml.Controls.Primitives.Popup;

namespace Uno.UI.HotDesign.Client;

[Bindable(true)]
internal abstract class EditorItem : IEditorItem
{
	protected EditorItem(ElementIdentifier elementIdentifier)
	{
		ElementIdentifier = elementIdentifier;
		ElementTypeName = string.Empty;
		DetailName = string.Empty;
	}

	public abstract OverlayMode OverlayMode { get; }

	public abstract FrameworkElement GetRootElement();

	public abstract FrameworkElement GetOwnerElement();

	public abstract object GetCurrentDataContext();

	public ElementIdentifier ElementIdentifier { get; protected set; }

	/// <summary>
	/// Follows the identifier to its latest update when TryGetLatestUpdate reports one, and
	/// otherwise returns the stored identifier. It is null only when ElementIdentifier is null.
	/// In-place items initialize from this value, so they reach the element's newest identity.
	/// </summary>
	protected ElementIdentifier UpdatedIdentifier
	{
		get
		{
			ElementIdentifier latest = null;
			return ElementIdentifier?.TryGetLatestUpdate(out latest) is true ? latest : ElementIdentifier;
		}
	}

	public virtual string ElementTypeName { get; }

	public virtual string DetailName { get; }

	public virtual string DesignSettingsKey => string.Empty;

	/// <summary>
	/// Measures the root element's actual layout size, so the result is 0 x 0 until the root has
	/// been laid out.
	/// </summary>
	public virtual Size DesignSize => new Size(GetRootElement().ActualWidth, GetRootElement().ActualHeight);

	public virtual Task Close()
	{
		return Task.CompletedTask;
	}

	public virtual Task<bool> Initialize(FrameworkElement alternativeRootElement)
	{
		return Task.FromResult(true);
	}

	public static IEditorItem CreateDefault(ElementIdentifier elementIdentifier, FrameworkElement editor)
	{
		return new DefaultEditorStackItem(elementIdentifier, editor);
	}

	public static IEditorItem CreateInPlaceUserControl(ElementIdentifier elementIdentifier, InPlaceEditor editor)
	{
		return new InPlaceEditorStackItem(elementIdentifier, editor, OverlayMode.PropertyInplace);
	}

	/// <summary>
	/// Chooses what is being edited from the popup's child: a flyout presenter's content, a menu
	/// flyout presenter's items panel root, or the child itself. The popup becomes the owner, and
	/// the chosen element is passed as an override so the first Initialize uses it directly.
	/// </summary>
	public static IEditorItem CreateInPlacePopup(Popup popup, InPlaceEditor editor)
	{
		FrameworkElement editingElement = popup.Child switch
		{
			FlyoutPresenter { Content: FrameworkElement flyoutContent } => flyoutContent,
			MenuFlyoutPresenter menuFlyoutPresenter => menuFlyoutPresenter.ItemsPanelRoot,
			FrameworkElement child => child,
			_ => null
		};

		var elementIdentifier = editingElement.ToElementIdentifier();
		return new InPlaceEditorStackItem(elementIdentifier, editor, OverlayMode.PopupInplace, popup, editingElement);
	}

	public static IStoryEditorItem CreateStory(ElementIdentifier elementIdentifier, StoryEditor editor)
	{
		return new StoryEditorStackItem(elementIdentifier, editor);
	}

	public static IEditorItem CreateTemplate(ElementIdentifier elementIdentifier, DataTemplateEditor editor, UIElementCollection editorsCollection)
	{
		return new TemplateEditorStackItem(elementIdentifier, editor, editorsCollection);
	}

	/// <summary>
	/// Keeps the editor strongly typed, so subclasses call editor-specific members without casting.
	/// </summary>
	private abstract class TypedEditorItem<TEditor> : EditorItem
		where TEditor : FrameworkElement
	{
		protected TypedEditorItem(ElementIdentifier elementIdentifier, TEditor editor) : base(elementIdentifier)
		{
			Editor = editor;
		}

		public TEditor Editor { get; }
	}

	private sealed class DefaultEditorStackItem : TypedEditorItem<FrameworkElement>
	{
		public DefaultEditorStackItem(ElementIdentifier elementIdentifier, FrameworkElement editor) : base(elementIdentifier, editor)
		{
		}

		public override OverlayMode OverlayMode => OverlayMode.None;
		public override string ElementTypeName => "Default";
		public override string DetailName => "Default";

		/// <summary>
		/// Prefers the root child of the editor's content presenter and falls back to the editor
		/// itself.
		/// </summary>
		public override FrameworkElement GetRootElement()
		{
			return Editor.GetContentPresenterRootChild() ?? Editor;
		}

		public override FrameworkElement GetOwnerElement()
		{
			return null;
		}

		public override object GetCurrentDataContext()
		{
			return null;
		}
	}

	private sealed class InPlaceEditorStackItem : TypedEditorItem<InPlaceEditor>
	{
		private FrameworkElement _editingElementOverride;
		private FrameworkElement _ownerElement;
		private string _elementTypeName = string.Empty;
		private string _detailName = string.Empty;
		private FrameworkElement _rootElement;
		/// <summary>
		/// Null means no explicit mode: the OverlayMode getter maps it to Editing, and UpdateFields
		/// takes its special path only when the mode is explicitly PropertyInplace.
		/// </summary>
		private OverlayMode? _overlayMode;

		public InPlaceEditorStackItem(ElementIdentifier elementIdentifier, InPlaceEditor editor, OverlayMode? overlayMode = null, FrameworkElement ownerElement = null, FrameworkElement editingElementOverride = null) : base(elementIdentifier, editor)
		{
			_ownerElement = ownerElement;
			_editingElementOverride = editingElementOverride;
			_overlayMode = overlayMode;
		}

		public override OverlayMode OverlayMode => _overlayMode ?? OverlayMode.Editing;
		public override string ElementTypeName => _elementTypeName;
		public override string DetailName => _detailName;

		public override string DesignSettingsKey => ElementTypeName;

		/// <summary>
		/// _rootElement is assigned only in Initialize. Before that, this falls back to the
		/// editor's editing element and then to the editor.
		/// </summary>
		public override FrameworkElement GetRootElement()
		{
			return _rootElement ?? Editor.EditingElement ?? Editor;
		}

		public override FrameworkElement GetOwnerElement()
		{
			return _ownerElement ?? Editor.EditingElement;
		}

		/// <summary>
		/// Only a UserControl root yields a data context; any other root, or none, gives null.
		/// </summary>
		public override object GetCurrentDataContext()
		{
			return (_rootElement as UserControl)?.DataContext;
		}

		/// <summary>
		/// For popup-owned items the popup is also closed, so it does not stay open after the
		/// editor closes.
		/// </summary>
		public override Task Close()
		{
			Editor.Close();
			if (_ownerElement is Popup popup)
			{
				popup.IsOpen = false;
			}

			return Task.CompletedTask;
		}

		/// <summary>
		/// The override path always reports success because its Initialize result is not read. When
		/// there is neither an override nor an identifier, the editor is left untouched and true is
		/// returned.
		/// </summary>
		public override Task<bool> Initialize(FrameworkElement alternativeRootElement)
		{
			var success = true;

			// _editingElementOverride could be an element which isn't associated with an identifier, e.g. null placeholder for missing container 
			if (_editingElementOverride is not null)
			{
				Editor.Initialize(_editingElementOverride);
				_editingElementOverride = null; // once we use it, we reset it. OriginalIdentifier will be used from now on
			}
			else if (UpdatedIdentifier is not null)
			{
				success = Editor.Initialize(UpdatedIdentifier, alternativeRootElement);
			}

			// The root is taken from the editor after initialization. UpdateFields must run after
			// this because the owner it reads can fall back to that same editing element.
			_rootElement = Editor.EditingElement;
			UpdateFields();

			return Task.FromResult(success);
		}

		/// <summary>
		/// Example: a Popup placed on a Button gives type name "Button" and detail "Popup". With no
		/// owner, the type name is empty and the detail is the identifier's ElementTypeName when
		/// that is non-empty.
		/// </summary>
		private void UpdateFields()
		{
			// special cases
			if (_overlayMode is OverlayMode.PropertyInplace)
			{
				_elementTypeName = nameof(OverlayMode.PropertyInplace);
				_detailName = GetOwnerElement()?.GetType().Name ?? string.Empty;
				return;
			}

			// for in-place editors the type shown above the grid should be the owner's element type 
			// if the owner is a popup, the container type should be used instead
			_elementTypeName = (GetOwnerElement() as Popup)?.PlacementTarget?.GetType().Name ??
							   GetOwnerElement()?.GetType().Name ??
							   string.Empty;

			_detailName = GetOwnerElement()?.GetType().Name ??
						  (UpdatedIdentifier?.ElementTypeName is string elementTypeName and { Length: > 0 }
							  ? elementTypeName
							  : string.Empty);
		}
	}

	private sealed class StoryEditorStackItem : TypedEditorItem<StoryEditor>, IStoryEditorItem
	{
		private Story _story;

		public StoryEditorStackItem(ElementIdentifier elementIdentifier, StoryEditor editor) : base(elementIdentifier,
			editor)
		{
		}

		public override OverlayMode OverlayMode => OverlayMode.Story;
		public override string ElementTypeName => nameof(OverlayMode.Story);

		/// <summary>
		/// Example: a story named "Login" gives "story_Login". An unnamed story uses its DetailName
		/// after the prefix. There is no key until a story has been opened.
		/// </summary>
		public override string DesignSettingsKey
		{
			get
			{
				if (_story == null)
				{
					return string.Empty;
				}

				return !string.IsNullOrEmpty(_story.Name) ? $"{"story_"}{_story.Name}" : $"{"story_"}{DetailName}";
			}
		}

		public override Size DesignSize => GetDesignSizeFromStory();

		/// <summary>
		/// Prefers the content template's type name, then the content's type name, then empty.
		/// </summary>
		public override string DetailName => _story?.ContentTemplate?.GetType().Name ??
											_story?.Content?.GetType().Name ?? string.Empty;

		public override FrameworkElement GetRootElement()
		{
			if (_story == null)
			{
				return Editor;
			}

			return _story;
		}

		public override FrameworkElement GetOwnerElement()
		{
			return null;
		}

		public override object GetCurrentDataContext()
		{
			return null;
		}

		/// <summary>
		/// Uses the inner content's size only when the story content is a non-Page ContentControl
		/// whose own content has a positive width and height.
		/// </summary>
		private Size GetDesignSizeFromStory()
		{
			// in case we're opening a page, the actual control with which we should interact is stored in the content control's content
			if (_story is { Content: FrameworkElement { } pageContent } &&
				!pageContent.GetType().IsAssignableTo(typeof(Page)) &&
				// ReSharper disable once HeuristicUnreachableCode
				pageContent is ContentControl { Content: FrameworkElement { ActualHeight: > 0, ActualWidth: > 0 } actualWindowContent })
			{
				return new Size(actualWindowContent.ActualWidth, actualWindowContent.ActualHeight);
			}

			// fallback to current root element: if it is a stretch, the size will be matching the window's size
			return new Size(GetRootElement().ActualWidth, GetRootElement().ActualHeight);
		}

		/// <summary>
		/// Resolves both type names, then branches on the story type. A StoryGroup yields its first
		/// story, made visible. A Story subclass is instantiated. A DataTemplate control type is
		/// looked up as an app resource keyed by the display name and wrapped in a new Story.
		/// Anything else is built from XAML through the app updater. The editor opens a story only
		/// if one exists at the end.
		/// </summary>
		public async Task OpenStory(StoriesItem storiesItem, IAppUpdater appUpdater)
		{
			var storyType = storiesItem.FullyQualifiedStoryTypeName.GetTypeFromTypeName();
			var controlType = storiesItem.FullyQualifiedControlTypeName.GetTypeFromTypeName();

			if (storyType == null || controlType == null)
			{
				this.Log().LogError("Failed to load story type: " + storiesItem.FullyQualifiedStoryTypeName);
				return;
			}

			if (typeof(StoryGroup).IsAssignableFrom(storyType))
			{
				if (Activator.CreateInstance(storyType) is StoryGroup storyGroupInstance)
				{
					_story = storyGroupInstance.Stories.FirstOrDefault();

					if (_story != null)
					{
						_story.Visibility = Visibility.Visible;
					}
				}

				if (_story == null)
				{
					this.Log().LogError("Failed to create story from group: " +
										storiesItem.FullyQualifiedStoryTypeName);
					return;
				}
			}
			else if (typeof(Story).IsAssignableFrom(storyType))
			{
				_story = Activator.CreateInstance(storyType) as Story;

				if (_story == null)
				{
					this.Log().LogError("Failed to create instance of story type: " +
										storiesItem.FullyQualifiedStoryTypeName);
					return;
				}
			}
			else if (typeof(DataTemplate).Equals(controlType))
			{
				var resource = ResourceHelper.AppResourceDetails.FirstOrDefault(x =>
					x.Type == typeof(DataTemplate) && x.Key == storiesItem.DisplayName);

				if (resource?.ResourceValue is DataTemplate dataTemplate)
				{
					// only continue when the data template can be identified
					var shadowDetails = dataTemplate.ToElementIdentifier();
					// The template is used only when it maps to a valid identifier; otherwise no
					// story is built here.
					if (shadowDetails is { IsValid: true })
					{
						var contentControl = new ContentControl();

						// set the content template reusing a value of an existing template
						contentControl.ContentTemplate = dataTemplate;

						// this is the easiest was to prevent infinite recursion - detect selection on the content control instead
						contentControl.SetShadowDetails(
							ShadowDomHelper.FormatShadowDetails(settings: null, typeName: string.Empty));

						_story = new Story()
						{
							//set the story's content template to reuse the value of the found template
							ContentTemplate = dataTemplate,
							Content = contentControl // display a placeholder content control in the story
						};

						// this is the easiest was to prevent infinite recursion - use FormatShadowDetails so the shadow proxy can resolve runtime types
						_story.SetShadowDetails(ShadowDomHelper.FormatShadowDetails(settings: null,
							typeName: string.Empty));
					}
				}
			}
			else
			{
				// When the item carries a style key, or has no XAML of its own, the styled XAML
				// from the resource dictionaries replaces it if one can be produced.
				var (xaml, updatedNamespaces) = (storiesItem.Xaml, storiesItem.Namespaces);
				// update style key with the real xaml from resource dictionaries

				if ((string.IsNullOrEmpty(xaml) || !string.IsNullOrEmpty(storiesItem.StyleKey)) &&
					TryGetXamlFromStyleStory(storiesItem, out var styledXaml, out var styledNamespaces) is true)
				{
					(xaml, updatedNamespaces) = (styledXaml, styledNamespaces);
				}

				if (xaml is not { Length: > 0 })
				{
					return;
				}

				try
				{
					var controlInstance = await appUpdater.CreateFromXaml(xaml, updatedNamespaces);

					// The created instance is kept only when its type is the story type or a base
					// of it.
					if (controlInstance is { } uiElement && uiElement.GetType().IsAssignableFrom(storyType))
					{
						_story = new Story { Content = uiElement as UIElement };
						_story.SetShadowDetails(ShadowDomHelper.FormatShadowDetails(settings: null,
							typeName: string.Empty));
					}
				}
				catch
				{
					this.Log().LogError("Failed to create instance of implicit story type: " +
										storiesItem.FullyQualifiedStoryTypeName);
					return;
				}
			}

			if (_story == null)
			{
				return;
			}

			// The display name is assigned before the editor opens, so it is already set when the
			// editor receives the story.
			_story.StoryName = storiesItem.DisplayName;
			await Editor.OpenStory(_story);
		}

		/// <summary>
		/// Returns true only when the style key matches an app resource and XAML exists. The XAML
		/// is the item's own, or is generated from the story type. It is split on spaces, and its
		/// Style attribute is inserted or replaced with the resource's XAML value. Every other case
		/// returns false with both outputs null.
		/// </summary>
		private static bool? TryGetXamlFromStyleStory(StoriesItem storiesItem, [NotNullWhen(true)] out string xaml, [NotNullWhen(true)] out IReadOnlyDictionary<string, string> updatedNamespaces)
		{
			var styleKey = storiesItem.StyleKey;
			if (styleKey != null)
			{
				var found = ResourceHelper.AppResourceDetails.Where(r => r.Key == styleKey)
					.FirstOrDefault();

				// Get style value from the resources
				if (found != null)
				{
					updatedNamespaces = storiesItem.Namespaces;
					xaml = string.IsNullOrEmpty(storiesItem.Xaml)
						? storiesItem.FullyQualifiedStoryTypeName.GetTypeFromTypeName()?.GetElementXaml(storiesItem.Namespaces, out updatedNamespaces)
						: storiesItem.Xaml;

					var controlXamlParts = xaml?.Split(" ");
					if (controlXamlParts is { Length: > 0 })
					{
						xaml = string.Join(" ",
							controlXamlParts.InsertOrReplaceXamlAttribute("Style",
								(found.GetResourceXamlValue().ToString()))) ?? string.Empty;

						return true;
					}
				}
			}

			xaml = null;
			updatedNamespaces = null;
			return false;
		}

		/// <summary>
		/// Reopens the story built by OpenStory. It returns false when there is none, for example
		/// after Close.
		/// </summary>
		public override async Task<bool> Initialize(FrameworkElement alternativeRootElement)
		{
			if (_story != null)
			{
				await Editor.OpenStory(_story);
				return true;
			}

			return false;
		}

		public FrameworkElement CurrentStory => _story;

		/// <summary>
		/// Clearing the story first makes the settings key empty and the root fall back to the
		/// editor.
		/// </summary>
		public override async Task Close()
		{
			_story = null;
			Editor.CloseStory();
			await Task.CompletedTask;
		}
	}

	/// <summary>
	/// The template editor is added to the shared editors collection by Initialize and removed from
	/// it by Close.
	/// </summary>
	private sealed class TemplateEditorStackItem : TypedEditorItem<DataTemplateEditor>
	{
		public TemplateEditorStackItem(ElementIdentifier elementIdentifier, DataTemplateEditor editor, UIElementCollection editorsCollection) : base(elementIdentifier, editor)
		{
			EditorsCollection = editorsCollection;
		}

		private UIElementCollection EditorsCollection { get; }

		public override OverlayMode OverlayMode => OverlayMode.Template;
		public override string ElementTypeName => Editor.ParentElement?.GetType().Name ?? string.Empty;

		public override string DetailName =>
			Editor.IsTemplateSelector
				? $"{Editor.TemplatePropertyName?.Name ?? string.Empty}.{Editor.SelectorTemplatePropertyName?.Name ?? string.Empty}"
				: Editor.TemplatePropertyName?.Name ?? string.Empty;

		/// <summary>
		/// Concatenates the template identifier's key string with the data property name; a missing
		/// identifier contributes nothing.
		/// </summary>
		public override string DesignSettingsKey => $"{Editor.TemplateIdentifierWithPath?.Id.AsKeyString()}{Editor.DataPropertyName}";

		public override Size DesignSize => Editor.DesignSize;

		public override FrameworkElement GetRootElement()
		{
			return Editor.UIHost;
		}

		public override FrameworkElement GetOwnerElement()
		{
			return Editor.ParentElement;
		}

		public override object GetCurrentDataContext()
		{
			return Editor.GetDataContext();
		}

		public override async Task Close()
		{
			await Editor.CleanContentIfEmpty();
			EditorsCollection.Remove(Editor);
		}

		/// <summary>
		/// The editor is added only when absent, so initializing again does not add it twice. The
		/// first yield lets the added editor attach before it is initialized. Afterwards,
		/// ElementIdentifier becomes the template's identifier, or null when there is none.
		/// </summary>
		public override async Task<bool> Initialize(FrameworkElement alternativeRootElement)
		{
			// it's nearly last in the collection, before in-place editor
			if (!EditorsCollection.Contains(Editor))
			{
				EditorsCollection.Add(Editor);
			}

			await Task.Yield();

			var success = await Editor.Initialize(alternativeRootElement);

			ElementIdentifier = Editor.TemplateIdentifierWithPath?.Id;

			// trigger the layout pass, otherwise the template editor's part might not be displayed, if the result xaml changes the UI tree
			await Task.Yield();

			return success;
		}
	}
}
