/*
 * A templated toolbar that fills three named presenters: a shell control panel, an overflow menu
 * and, when one can be found, a secondary hot reload status view. The panel and menu are created
 * once and reused whenever the template is reapplied. The hot reload view needs the toolbar's
 * XamlRoot and the diagnostics overlay, so it may appear only later. HotDesignIsActive,
 * LaunchHotDesign and ExitHotDesign forward to the panel's view model and do nothing before the
 * template is applied.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.HotReload;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.ShellControlPanelPresenter, Type = typeof(ContentPresenter))]
[TemplatePart(Name = Parts.HotReloadStatusPresenter, Type = typeof(ContentPresenter))]
[TemplatePart(Name = Parts.OverflowMenuPresenter, Type = typeof(ContentPresenter))]
internal class TopToolbar: ContentControl
{
    ContentPresenter? _shellPresenter;
    ContentPresenter? _menuPresenter;
    ContentPresenter? _hrPresenter;

    private ShellControlPanel? _shellControlPanel;
    private ShellToolbarMenu? _shellToolbarMenu;
    private HotReloadStatusView? _hotReloadStatusView;

    public static readonly DependencyProperty 
        ShowHotReloadStatusProperty
        = DependencyProperty.Register(
            nameof(ShowHotReloadStatus),
            typeof(bool),
            typeof(TopToolbar),
            new PropertyMetadata(true));

    public static readonly DependencyProperty
        IsExternalWindowProperty
        = DependencyProperty.Register(
            nameof(IsExternalWindow),
            typeof(bool),
            typeof(TopToolbar),
            new PropertyMetadata(false));

    public bool ShowHotReloadStatus
    {
        get => (bool)GetValue(ShowHotReloadStatusProperty);
        set => SetValue(ShowHotReloadStatusProperty, value);
    }


    public bool IsExternalWindow
    {
        get => (bool)GetValue(IsExternalWindowProperty);
        set => SetValue(IsExternalWindowProperty, value);
    }

    public TopToolbar()
    {
        DefaultStyleKey = typeof(TopToolbar);
    }

    /// <summary>
    /// Parts are resolved first because the hot reload step writes into _hrPresenter, and a
    /// template missing any of the three parts throws here.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        CreateEmbeddedControls();
        InitializeHotReloadStatusView();
    }

    /// <summary>
    /// Returns silently when XamlRoot, the overlay or a view named HotReloadStatusView is missing,
    /// so a later call can still succeed; once a view exists, further calls do nothing.
    /// </summary>
    public void InitializeHotReloadStatusView()
    {
        if (_hotReloadStatusView is null)
        {
            var xamlRoot = this.XamlRoot;

            if (xamlRoot is not null)
            {
                var overlay = Uno.Diagnostics.UI.DiagnosticsOverlay.Get(xamlRoot);
                if (overlay is not null)
                {
                    if (overlay.Find("HotReloadStatusView") is HotReloadStatusView hrView)
                    {
                        // The new view is built on the primary view's DiagnosticViewContext, and
                        // the overlay's own view stays where it is.
                        _hotReloadStatusView = HotReloadStatusView.CreateSecondary(hrView.DiagnosticViewContext);

                        if (_hrPresenter is not null)
                        {
                            _hrPresenter.Content = _hotReloadStatusView;
                        }
                    }
                }
            }
            
        }

    }

    void CreateEmbeddedControls()
    {
        _shellPresenter = GetTemplateChild(Parts.ShellControlPanelPresenter) as ContentPresenter;
        _menuPresenter = GetTemplateChild(Parts.OverflowMenuPresenter) as ContentPresenter;
        _hrPresenter = GetTemplateChild(Parts.HotReloadStatusPresenter) as ContentPresenter;

        if (_shellPresenter is null || _menuPresenter is null || _hrPresenter is null)
        {
            throw new InvalidOperationException("Template parts are missing");
        }

        // The ??= operator keeps the same instances across template reapplications, so only the
        // presenters are looked up again.
        _shellToolbarMenu ??= new ShellToolbarMenu();
        _shellControlPanel ??= new ShellControlPanel();

        // Both view models are marked active on every template application, not only when they are
        // created.
        if (_shellToolbarMenu?.ViewModel is { } menuVm)
        {
            menuVm.IsActive = true;
        }
        
        if (_shellControlPanel?.ViewModel is { } panelVm)
        {
            panelVm.IsActive = true;
        }

        _shellPresenter.Content = _shellControlPanel;
        _menuPresenter.Content = _shellToolbarMenu;
    }

    /// <summary>
    /// False before the template creates the panel, or while its view model is null.
    /// </summary>
    public bool HotDesignIsActive 
        => _shellControlPanel?.ViewModel?.IsHotDesignActive ?? false;

    public void ExitHotDesign()
    {
        _shellControlPanel?.ViewModel?.StopHotDesign();
    }

    public void LaunchHotDesign()
    {
        _shellControlPanel?.ViewModel?.LaunchHotDesign();
    }

    /// <summary>
    /// These must match the x:Name values in the default style, because GetTemplateChild looks up
    /// parts by name.
    /// </summary>
    static class Parts
    {
        public const string ShellControlPanelPresenter = "PART_ShellControlPanelPresenter";
        public const string HotReloadStatusPresenter = "PART_HotReloadStatusPresenter";
        public const string OverflowMenuPresenter = "PART_OverflowMenuPresenter";
    }


}
