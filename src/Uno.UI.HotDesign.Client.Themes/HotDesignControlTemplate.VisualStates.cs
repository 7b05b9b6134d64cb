/*
 * Builds the template's visual states in code. Each Setup method stores the state or group it
 * receives in a field, and most also name the state and attach setters or a storyboard. Shown and
 * hidden pairs play mirrored animations: a double animation on one property plus a Visibility
 * key-frame animation on the same element. All animation lengths come from an application
 * resource, so that resource must hold a Duration before any storyboard is built.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;

namespace Uno.UI.HotDesign.Client.Themes
{
	internal sealed partial class HotDesignControlTemplate
	{
		/// <summary>
		/// The value under this key is cast straight to Duration, so a missing entry or a value of
		/// another type throws when an animation is created.
		/// </summary>
		private const string AnimationDurationKey = "AnimationDuration";

		internal void SetupInterstitialOverlayHidden(VisualState state)
		{
			InterstitialOverlayHidden = state;
			state.Name = "InterstitialOverlayHidden";

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateDoubleAnimation(InterstitialOverlay, "InterstitialOverlay", "Opacity", 1d, 0d));
			// Shows the overlay at time zero so the fade is visible, then collapses it when
			// opacity reaches 0, so it stops taking space afterwards.
			storyboard.Children.Add(CreateVisibilityAnimation(InterstitialOverlay, "InterstitialOverlay", collapseAtEnd: true));
			state.Storyboard = storyboard;
		}

		internal void SetupInterstitialOverlayVisible(VisualState state)
		{
			InterstitialOverlayVisible = state;
			state.Name = "InterstitialOverlayVisible";
			// The ring is active only while this state is current; leaving the state drops the
			// setter.
			state.Setters.Add(CreateSetter(InterstitialProgressRing, "IsActive", true));

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateDoubleAnimation(InterstitialOverlay, "InterstitialOverlay", "Opacity", 0d, 1d));
			// Passing false adds only the Visible keyframe, so the overlay stays shown once the
			// fade-in ends.
			storyboard.Children.Add(CreateVisibilityAnimation(InterstitialOverlay, "InterstitialOverlay", collapseAtEnd: false));
			state.Storyboard = storyboard;
		}

		internal void SetupInterstitialOverlayStates(VisualStateGroup group)
		{
			InterstitialOverlayStates = group;
		}

		internal void SetupHotDesignIntroHiddenState(VisualState state)
		{
			// Stored but neither named nor filled here.
			HotDesignIntroHiddenState = state;
		}

		internal void SetupHotDesignIntroVisibleState(VisualState state)
		{
			HotDesignIntroVisibleState = state;
			state.Name = "HotDesignIntroVisibleState";
			state.Setters.Add(CreateSetter(HotDesignIntroHost, "Visibility", Visibility.Visible));
			state.Setters.Add(CreateSetter(HotDesignIntroOverlay, "IsActive", true));
		}

		internal void SetupHotDesignIntroStates(VisualStateGroup group)
		{
			HotDesignIntroStates = group;
		}

		internal void SetupNotificationHidden(VisualState state)
		{
			NotificationHidden = state;
			state.Name = "NotificationHidden";

			var storyboard = new Storyboard();
			// The box slides 48 units down from its resting offset while fading out of layout; the
			// visible state runs the same slide from 48 back to 0.
			storyboard.Children.Add(CreateDoubleAnimation(NotificationBoxTranslateTransform, "NotificationBoxTranslateTransform", "Y", 0d, 48d));
			storyboard.Children.Add(CreateVisibilityAnimation(NotificationBox, "NotificationBox", collapseAtEnd: true));
			state.Storyboard = storyboard;
		}

		internal void SetupNotificationVisible(VisualState state)
		{
			NotificationVisible = state;
			state.Name = "NotificationVisible";

			var storyboard = new Storyboard();
			storyboard.Children.Add(CreateDoubleAnimation(NotificationBoxTranslateTransform, "NotificationBoxTranslateTransform", "Y", 48d, 0d));
			storyboard.Children.Add(CreateVisibilityAnimation(NotificationBox, "NotificationBox", collapseAtEnd: false));
			state.Storyboard = storyboard;
		}

		internal void SetupNotificationStates(VisualStateGroup group)
		{
			NotificationStates = group;
		}

		internal void SetupDefaultInterstitialMessageState(VisualState state)
		{
			DefaultInterstitialMessageState = state;
		}

		internal void SetupUndoInterstitialMessageState(VisualState state)
		{
			UndoInterstitialMessageState = state;
			state.Name = "UndoInterstitialMessageState";
			// The text is replaced only while this state is active.
			state.Setters.Add(CreateSetter(InterstitialMessage, "Text", "Undoing"));
		}

		internal void SetupRedoInterstitialMessageState(VisualState state)
		{
			RedoInterstitialMessageState = state;
			state.Name = "RedoInterstitialMessageState";
			state.Setters.Add(CreateSetter(InterstitialMessage, "Text", "Redoing"));
		}

		internal void SetupInterstitialMessageStates(VisualStateGroup group)
		{
			InterstitialMessageStates = group;
		}

		internal void SetupStoriesEnabledState(VisualState state)
		{
			StoriesEnabledState = state;
			state.Name = "StoriesEnabledState";
			state.Setters.Add(CreateSetter(AppModeTabBarGrid, "Visibility", Visibility.Visible));
		}

		/// <summary>
		/// The value is boxed, so it must already have the property's type, for example bool for
		/// IsActive or a Visibility member for Visibility.
		/// </summary>
		private static Setter CreateSetter(object target, string propertyPath, object value)
			=> new Setter
			{
				Target = new TargetPropertyPath(target, new PropertyPath(propertyPath)),
				Value = value
			};

		private static DoubleAnimation CreateDoubleAnimation(DependencyObject target, string targetName, string targetProperty, double from, double to)
		{
			var animation = new DoubleAnimation
			{
				From = from,
				To = to,
				Duration = AnimationDuration
			};

			// Sets both the name and the direct object reference on the animation.
			Storyboard.SetTargetName(animation, targetName);
			Storyboard.SetTarget(animation, target);
			Storyboard.SetTargetProperty(animation, targetProperty);

			return animation;
		}

		private static ObjectAnimationUsingKeyFrames CreateVisibilityAnimation(DependencyObject target, string targetName, bool collapseAtEnd)
		{
			var animation = new ObjectAnimationUsingKeyFrames();

			animation.KeyFrames.Add(new DiscreteObjectKeyFrame
			{
				KeyTime = KeyTime.FromTimeSpan(TimeSpan.Zero),
				Value = Visibility.Visible
			});

			if (collapseAtEnd)
			{
				animation.KeyFrames.Add(new DiscreteObjectKeyFrame
				{
					KeyTime = KeyTime.FromTimeSpan(AnimationDuration.TimeSpan),
					Value = Visibility.Collapsed
				});
			}

			Storyboard.SetTargetName(animation, targetName);
			Storyboard.SetTarget(animation, target);
			Storyboard.SetTargetProperty(animation, "Visibility");

			return animation;
		}

		/// <summary>
		/// Read again on every access rather than cached, so a changed resource affects only
		/// animations built afterwards.
		/// </summary>
		private static Duration AnimationDuration
			=> (Duration)Application.Current.Resources[AnimationDurationKey];
	}
}
