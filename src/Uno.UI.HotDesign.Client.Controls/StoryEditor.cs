/*
 * Content control that shows one story at a time. Opening a story sets both the view model's
 * CurrentStory and Content to it, and closing clears both. The template must supply a
 * ContentPresenter named PART_StoryHost, and this is checked when the template is applied.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.StoryHost, Type = typeof(ContentPresenter))]
internal class StoryEditor : ContentControl
{
	internal static class Parts
	{
		public const string StoryHost = "PART_StoryHost";
	}

	/// <summary>
	/// This is a direct cast, so DataContext must be a StoryEditorViewModel before OpenStory or
	/// CloseStory is called.
	/// </summary>
	public StoryEditorViewModel ViewModel => (StoryEditorViewModel)DataContext;

	public ContentPresenter? StoryHost { get; private set; }

	public int DataIndex { get; set; }

	public StoryEditor()
	{
		DefaultStyleKey = typeof(StoryEditor);
	}

	protected override void OnApplyTemplate()
	{
		StoryHost = GetTemplateChild(Parts.StoryHost) as ContentPresenter;

		if (StoryHost is null)
		{
			throw new InvalidOperationException("DataTemplateEditor template is missing required parts.");
		}
	}

	internal async Task<bool> OpenStory(Story story)
	{
		ViewModel.CurrentStory = story;
		Content = story;
		// Yields once so the caller resumes after the current dispatch; the method then always
		// reports success.
		await Task.Yield();
		return true;
	}

	internal void CloseStory()
	{
		ViewModel.CurrentStory = null;
		Content = null;
	}
}
