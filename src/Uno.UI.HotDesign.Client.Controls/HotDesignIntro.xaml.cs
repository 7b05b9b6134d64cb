/*
 * Shows an introductory carousel of four fixed slides and, while active, advances it on a timer.
 * Setting IsActive goes through the property-changed callback to UpdateAutoPlay. When IsActive
 * becomes true and AutoPlayTimeoutSeconds is positive, that method creates and starts a
 * DispatcherTimer; when IsActive becomes false, it stops and discards the timer. Each tick moves
 * the flip view's selection to the next item in UpsellItems, wrapping at the end.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class HotDesignIntro : UserControl
{
	internal record UpsellItem(string HeroImage, string Title, string Description);

	public HotDesignIntro()
	{
		this.InitializeComponent();
	}

	public static readonly DependencyProperty AutoPlayTimeoutSecondsProperty =
		DependencyProperty.Register(
			nameof(AutoPlayTimeoutSeconds),
			typeof(int),
			typeof(HotDesignIntro),
			new PropertyMetadata(0));

	public int AutoPlayTimeoutSeconds
	{
		get { return (int)GetValue(AutoPlayTimeoutSecondsProperty); }
		set { SetValue(AutoPlayTimeoutSecondsProperty, value); }
	}

	public static readonly DependencyProperty IsActiveProperty =
		DependencyProperty.Register(
			nameof(IsActive),
			typeof(bool),
			typeof(HotDesignIntro),
			new PropertyMetadata(
				false,
				OnIsActiveChanged));

	private DispatcherTimer? _autoPlayTimer;

	public bool IsActive
	{
		get { return (bool)GetValue(IsActiveProperty); }
		set { SetValue(IsActiveProperty, value); }
	}

	private static void OnIsActiveChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
	{
		if (dependencyObject is HotDesignIntro introControl &&
			args.NewValue is bool isActive)
		{
			introControl.UpdateAutoPlay(isActive);
		}
	}

	private void UpdateAutoPlay(bool isActive)
	{
		if (isActive)
		{
			// The timer is created lazily on activation, and the null check keeps Tick from being
			// subscribed twice.
			if (_autoPlayTimer is null)
			{
				_autoPlayTimer = new DispatcherTimer();
				_autoPlayTimer.Tick += AutoPlayTimer_Tick;
			}

			// The timeout is read only here, when IsActive turns true, so a later change to
			// AutoPlayTimeoutSeconds applies only after IsActive is toggled off and on. Zero or a
			// negative value leaves the timer created but not started.
			if (AutoPlayTimeoutSeconds > 0)
			{
				_autoPlayTimer.Interval = TimeSpan.FromSeconds(AutoPlayTimeoutSeconds);
				_autoPlayTimer.Start();
			}
		}
		else
		{
			if (_autoPlayTimer is not null)
			{
				// Unsubscribing and dropping the timer means the next activation builds a fresh
				// timer.
				_autoPlayTimer.Stop();
				_autoPlayTimer.Tick -= AutoPlayTimer_Tick;
				_autoPlayTimer = null;
			}
		}
	}

	private void AutoPlayTimer_Tick(object? sender, object e)
	{
		// Wraps around. With four items, index 3 gives (3 + 1) % 4 = 0, and an unselected index of
		// -1 gives 0.
		UpsellFlipView.SelectedIndex = (UpsellFlipView.SelectedIndex + 1) % UpsellItems.Count;
	}

	/// <summary>
	/// The Tick handler divides by this list's count, so auto-play relies on the list never being
	/// empty.
	/// </summary>
	public IReadOnlyList<UpsellItem> UpsellItems { get; } = new[]
	{
		new UpsellItem(
			HeroImage: "Uno.UI.HotDesign.Client.Core.Assets.upsell01-welcome.png",
			Title: "Welcome to Hot Design",
			Description: "Transform your running app into a live design surface, then design it manually or with an AI agent, without rebuilding. Click the Flame icon to enter or exit Hot Design."),
		new UpsellItem(
			HeroImage: "Uno.UI.HotDesign.Client.Core.Assets.upsell02-agent.png",
			Title: "Agent Mode",
			Description: "AI-driven UI generation you can refine live, iterate freely, then apply the final XAML to your project."),
		new UpsellItem(
			HeroImage: "Uno.UI.HotDesign.Client.Core.Assets.upsell03-design.png",
			Title: "Design Mode",
			Description: "A selection-based visual design surface for your application. Drag and drop elements from the Toolbox onto the canvas or into the Elements tree, then edit their properties in the property grid."),
		new UpsellItem(
			HeroImage: "Uno.UI.HotDesign.Client.Core.Assets.upsell04-interactive.png",
			Title: "Interactive Mode",
			Description: "Allows you to navigate and interact with your application, just as you would on a device. Once you reach the designed location, switch to Design or Agent Mode to pause the app and make edits.")
	};
}
