/*
 * Builds the chrome template's visual states and state groups from code. Each Initialize method
 * registers its state or group in _nameScope under a fixed name and stores it in a matching
 * property. Most states then pass a callback to MarkupHelper.SetVisualStateLazy that sets the Name
 * and adds setters and a storyboard. Setters and animations reach elements through
 * ElementNameSubject references. Every fade duration and the keyframe time all come from one
 * "AnimationDuration" resource, resolved with _parseContext.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.UI.Helpers;

namespace Uno.UI.HotDesign.Client.Resources;

internal sealed partial class DesignerChromeTemplate
{
	private void InitializeAgentChatActiveState(VisualState state)
	{
		// Registration and the property assignment happen at once, outside the deferred callback,
		// so the state can be found by name before its setters and storyboard exist.
		_nameScope.RegisterName("AgentChatActiveState", state);
		AgentChatActiveState = state;

		// Name, setters and storyboard are only added when the callback runs, not here.
		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "AgentChatActiveState";
			state.Setters.Add(CreateSetter(DisableToolboxAndElementsGridByAgent, "Visibility", "Visible"));
			state.Setters.Add(CreateSetter(AgentModeBackground, "Opacity", "1"));

			var storyboard = new Storyboard();
			// The overlay's opacity rises to 1 over AnimationDuration, starting from its current
			// value because the animation sets only To.
			storyboard.Children.Add(CreateOpacityAnimation(DisableToolboxAndElementsGridByAgent, "DisableToolboxAndElementsGridByAgent", 1d));
			state.Storyboard = storyboard;
		});
	}

	/// <summary>
	/// Fades the overlay out and only then collapses it, instead of hiding it at once.
	/// </summary>
	private void InitializeAgentChatDisabled(VisualState state)
	{
		_nameScope.RegisterName("AgentChatDisabled", state);
		AgentChatDisabled = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "AgentChatDisabled";
			state.Setters.Add(CreateSetter(DisableToolboxAndElementsGridByAgent, "Visibility", "Visible"));

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateOpacityAnimation(DisableToolboxAndElementsGridByAgent, "DisableToolboxAndElementsGridByAgent", 0d));

			// Visibility stays "Visible" from time zero so the fade below can be seen, then
			// switches to "Collapsed" at the second keyframe.
			var visibilityAnimation = new ObjectAnimationUsingKeyFrames();
			visibilityAnimation.KeyFrames.Add(new DiscreteObjectKeyFrame
			{
				KeyTime = TimeSpan.FromTicks(0L),
				Value = "Visible"
			});

			var collapseFrame = new DiscreteObjectKeyFrame { Value = "Collapsed" };
			// The collapse KeyTime comes from the same resource as the fade's Duration, so the
			// element collapses when the fade reaches 0.
			ApplyAnimationDuration(collapseFrame, ObjectKeyFrame.KeyTimeProperty);
			visibilityAnimation.KeyFrames.Add(collapseFrame);

			Storyboard.SetTargetName(visibilityAnimation, "DisableToolboxAndElementsGridByAgent");
			Storyboard.SetTarget(visibilityAnimation, DisableToolboxAndElementsGridByAgent);
			Storyboard.SetTargetProperty(visibilityAnimation, "Visibility");
			storyboard.Children.Add(visibilityAnimation);

			state.Storyboard = storyboard;
		});
	}

	/// <summary>
	/// Groups are only registered and stored here. No states are added to them in this code.
	/// </summary>
	private void InitializeAgentChatStates(VisualStateGroup group)
	{
		_nameScope.RegisterName("AgentChatStates", group);
		AgentChatStates = group;
	}

	private void InitializeAgentNotificationVisibleState(VisualState state)
	{
		_nameScope.RegisterName("AgentNotificationVisibleState", state);
		AgentNotificationVisibleState = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "AgentNotificationVisibleState";
			state.Setters.Add(CreateSetter(NotificationView, "Visibility", "Visible"));
		});
	}

	private void InitializeAgentNotificationVisibleStates(VisualStateGroup group)
	{
		_nameScope.RegisterName("AgentNotificationVisibleStates", group);
		AgentNotificationVisibleStates = group;
	}

	private void InitializeAgentPreview(VisualState state)
	{
		_nameScope.RegisterName("AgentPreview", state);
		AgentPreview = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "AgentPreview";
			state.Setters.Add(CreateSetter(AgentPreviewHost, "Visibility", "Visible"));
		});
	}

	/// <summary>
	/// Has no callback, setters or storyboard, and its Name is not set here. Entering it applies
	/// none of the AgentPreview setters.
	/// </summary>
	private void InitializeAgentNoPreview(VisualState state)
	{
		_nameScope.RegisterName("AgentNoPreview", state);
		AgentNoPreview = state;
	}

	private void InitializeAgentPreviewStates(VisualStateGroup group)
	{
		_nameScope.RegisterName("AgentPreviewStates", group);
		AgentPreviewStates = group;
	}

	private void InitializeAgentGenerating(VisualState state)
	{
		_nameScope.RegisterName("AgentGenerating", state);
		AgentGenerating = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "AgentGenerating";
			state.Setters.Add(CreateSetter(AgentGenerationInProgress, "Visibility", "Visible"));
			// Setter values here are strings, including "True" for AutoPlay.
			state.Setters.Add(CreateSetter(AgentBackgroundAnimatedVisualPlayer, "AutoPlay", "True"));
			state.Setters.Add(CreateSetter(NotificationGeneratingOverlay, "Visibility", "Visible"));
			state.Setters.Add(CreateSetter(GeneratingAnimatedVisualPlayer, "AutoPlay", "True"));
		});
	}

	private void InitializeAgentNotGenerating(VisualState state)
	{
		_nameScope.RegisterName("AgentNotGenerating", state);
		AgentNotGenerating = state;
	}

	private void InitializeAgentGenerationStates(VisualStateGroup group)
	{
		_nameScope.RegisterName("AgentGenerationStates", group);
		AgentGenerationStates = group;
	}

	/// <summary>
	/// Like AgentNoPreview, this state is only registered and stored.
	/// </summary>
	private void InitializeNoEditor(VisualState state)
	{
		_nameScope.RegisterName("NoEditor", state);
		NoEditor = state;
	}

	private void InitializeDefaultEditor(VisualState state)
	{
		_nameScope.RegisterName("DefaultEditor", state);
		DefaultEditor = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "DefaultEditor";
			state.Setters.Add(CreateSetter(PART_ContentOverlay, "Visibility", "Visible"));

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateOpacityAnimation(DefaultEditorModeBackground, "DefaultEditorModeBackground", 1d));
			state.Storyboard = storyboard;
		});
	}

	private void InitializeStoryEditor(VisualState state)
	{
		_nameScope.RegisterName("StoryEditor", state);
		StoryEditor = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "StoryEditor";

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateOpacityAnimation(StoryModeBackground, "StoryModeBackground", 1d));
			state.Storyboard = storyboard;
		});
	}

	private void InitializeTemplateEditor(VisualState state)
	{
		_nameScope.RegisterName("TemplateEditor", state);
		TemplateEditor = state;

		MarkupHelper.SetVisualStateLazy(state, () =>
		{
			state.Name = "TemplateEditor";
			// Opacity 0 hides the actual content and the story editor while they keep their place
			// in layout.
			state.Setters.Add(CreateSetter(PART_ActualContent, "Opacity", "0"));
			state.Setters.Add(CreateSetter(PART_StoryEditor, "Opacity", "0"));
			state.Setters.Add(CreateSetter(DataContextNavigationGrid, "Visibility", "Visible"));
			state.Setters.Add(CreateSetter(PART_ContentOverlay, "Visibility", "Visible"));

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateOpacityAnimation(TemplateEditorModeBackground, "TemplateEditorModeBackground", 1d));
			state.Storyboard = storyboard;
		});
	}

	/// <summary>
	/// Points the setter at a named property of the subject's element through a TargetPropertyPath.
	/// The value is kept exactly as passed.
	/// </summary>
	private static Setter CreateSetter(ElementNameSubject target, string property, object value)
		=> new Setter
		{
			Target = new TargetPropertyPath(target, new PropertyPath(property)),
			Value = value
		};

	/// <summary>
	/// Sets both the target name and the ElementNameSubject target, and animates Opacity toward to
	/// over the shared duration. With no From, the animation starts from the element's current
	/// opacity.
	/// </summary>
	private DoubleAnimation CreateOpacityAnimation(ElementNameSubject target, string targetName, double to)
	{
		var animation = new DoubleAnimation { To = to };
		Storyboard.SetTargetName(animation, targetName);
		Storyboard.SetTarget(animation, target);
		Storyboard.SetTargetProperty(animation, "Opacity");
		ApplyAnimationDuration(animation, Timeline.DurationProperty);
		return animation;
	}

	/// <summary>
	/// Applies the "AnimationDuration" resource to the given property of target. Both
	/// Timeline.DurationProperty and ObjectKeyFrame.KeyTimeProperty go through this method, so
	/// changing that resource changes every fade and the collapse time together.
	/// </summary>
	private void ApplyAnimationDuration(DependencyObject target, DependencyProperty property)
		=> ResourceResolverSingleton.Instance.ApplyResource(target, property, "AnimationDuration", false, false, _parseContext);
}
