using System;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;

namespace Uno.UI.HotDesign.Client.__Resources;

internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
    public partial class __ResDicΞ14_DatTem
    {
        private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
        #region Controls fields
        private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private Microsoft.UI.Xaml.Shapes.Path _component_0
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
            set => _component_0_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private Microsoft.UI.Xaml.Shapes.Path _component_1
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
            set => _component_1_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private Microsoft.UI.Xaml.Shapes.Path _component_2
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance;
            set => _component_2_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private Microsoft.UI.Xaml.Shapes.Path _component_3
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
            set => _component_3_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private Microsoft.UI.Xaml.Shapes.Path _component_4
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance;
            set => _component_4_Holder.Instance = value;
        }

        #endregion

        public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1,global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
        {
            var that = this;
            this.__ResourceOwner_1 = __ResourceOwner_1;
            
            __rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid()
            {
                IsParsing = true
            }
            .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
            {
                __p1.Children.Add(new global::Microsoft.UI.Xaml.Shapes.Path()
                {
                    IsParsing = true,
                    Data = "M3.15967 4.33214C3.71195 4.33214 4.15967 3.88442 4.15967 3.33214C4.15967 2.77985 3.71195 2.33214 3.15967 2.33214C2.60738 2.33214 2.15967 2.77985 2.15967 3.33214C2.15967 3.88442 2.60738 4.33214 3.15967 4.33214Z"
                }
                .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((Microsoft.UI.Xaml.Shapes.Path __p1) =>
                {
                    that._component_0 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                __p1.Children.Add(new global::Microsoft.UI.Xaml.Shapes.Path()
                {
                    IsParsing = true,
                    Data = "M13.41 0.670078C13.23 0.500078 13.02 0.350078 12.79 0.240078C12.55 0.130078 12.3 0.0800781 12.04 0.0800781H1.96C1.7 0.0800781 1.45 0.130078 1.21 0.240078C0.97 0.350078 0.76 0.490078 0.59 0.670078C0.42 0.850078 0.27 1.06008 0.16 1.29008C0.0499998 1.53008 0 1.78008 0 2.04008L0 4.58921C0 4.84921 0.0499998 5.09921 0.16 5.33921C0.27 5.57921 0.41 5.78921 0.59 5.95921C0.77 6.12921 0.98 6.27921 1.21 6.38921C1.45 6.49921 1.7 6.54921 1.96 6.54921H6.87227C7.65898 6.14501 8.55102 5.91689 9.49634 5.91689C10.4392 5.91689 11.3292 6.14385 12.1144 6.54612C12.3411 6.53372 12.5542 6.48351 12.76 6.38921C13 6.27921 13.21 6.13921 13.4 5.96921C13.59 5.79921 13.73 5.58921 13.84 5.34921C13.95 5.10921 14 4.85921 14 4.58921V2.03008C14 1.77008 13.9607 1.55415 13.84 1.28008C13.7225 1.01335 13.4548 0.71237 13.41 0.670078ZM13 4.53921C13 4.67921 12.97 4.80921 12.92 4.92921C12.87 5.04921 12.8 5.15921 12.71 5.24921C12.62 5.33921 12.51 5.40921 12.39 5.45921C12.27 5.50921 12.14 5.53921 12 5.53921H2C1.86 5.53921 1.73 5.50921 1.61 5.45921C1.49 5.40921 1.38 5.33921 1.29 5.24921C1.2 5.15921 1.13 5.05921 1.08 4.92921C1.03 4.80921 1 4.67921 1 4.53921V2.07008C1 1.93008 1.03 1.81008 1.08 1.68008C1.13 1.56008 1.2 1.45008 1.29 1.36008C1.38 1.27008 1.49 1.20008 1.61 1.15008C1.73 1.10008 1.86 1.07008 2 1.07008H12C12.14 1.07008 12.26 1.10008 12.39 1.15008C12.51 1.20008 12.62 1.27008 12.71 1.36008C12.8 1.45008 12.87 1.56008 12.92 1.68008C12.97 1.80008 13 1.93008 13 2.07008V4.53921Z"
                }
                .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((Microsoft.UI.Xaml.Shapes.Path __p1) =>
                {
                    that._component_1 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                __p1.Children.Add(new global::Microsoft.UI.Xaml.Shapes.Path()
                {
                    IsParsing = true,
                    Data = "M5.48296 7.54921H1.96C1.7 7.54921 1.45 7.59921 1.21 7.70921C0.97 7.81921 0.76 7.95921 0.59 8.13921C0.42 8.31921 0.27 8.52921 0.16 8.75921C0.0499998 8.99921 0 9.24921 0 9.50921L0 12.0434C0 12.3034 0.0499998 12.5534 0.16 12.7934C0.27 13.0334 0.41 13.2434 0.59 13.4134C0.77 13.5834 0.98 13.7334 1.21 13.8434C1.45 13.9534 1.7 14.0034 1.96 14.0034H4.06151C3.94915 13.6789 3.86503 13.3413 3.81208 12.9934H2C1.86 12.9934 1.73 12.9634 1.61 12.9134C1.49 12.8634 1.38 12.7934 1.29 12.7034C1.2 12.6134 1.13 12.5134 1.08 12.3834C1.03 12.2634 1 12.1334 1 11.9934V9.53921C1 9.39921 1.03 9.27921 1.08 9.14921C1.13 9.02921 1.2 8.91921 1.29 8.82921C1.38 8.73921 1.49 8.66921 1.61 8.61921C1.73 8.56921 1.86 8.53921 2 8.53921H4.67058C4.90424 8.17943 5.17705 7.84742 5.48296 7.54921Z"
                }
                .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((Microsoft.UI.Xaml.Shapes.Path __p1) =>
                {
                    that._component_2 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                __p1.Children.Add(new global::Microsoft.UI.Xaml.Shapes.Path()
                {
                    IsParsing = true,
                    Data = "M3.99286 10.2183C3.81369 9.94898 3.50741 9.77149 3.15967 9.77149C2.60738 9.77149 2.15967 10.2192 2.15967 10.7715C2.15967 11.3238 2.60738 11.7715 3.15967 11.7715C3.38259 11.7715 3.58848 11.6985 3.75476 11.5752C3.78003 11.1057 3.86161 10.6512 3.99286 10.2183Z"
                }
                .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((Microsoft.UI.Xaml.Shapes.Path __p1) =>
                {
                    that._component_3 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                __p1.Children.Add(new global::Microsoft.UI.Xaml.Shapes.Path()
                {
                    IsParsing = true,
                    Data = "M13.5 11.6689C13.5 13.8781 11.7091 15.6689 9.5 15.6689C7.29086 15.6689 5.5 13.8781 5.5 11.6689C5.5 9.45981 7.29086 7.66895 9.5 7.66895C11.7091 7.66895 13.5 9.45981 13.5 11.6689Z",
                    Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.White)
                }
                .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((Microsoft.UI.Xaml.Shapes.Path __p1) =>
                {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                __p1.Children.Add(new global::Microsoft.UI.Xaml.Shapes.Path()
                {
                    IsParsing = true,
                    Data = "M9.49609 16.167C11.9813 16.167 13.9961 14.1523 13.9961 11.667C13.9961 9.1817 11.9813 7.16699 9.49609 7.16699C7.01086 7.16699 4.99609 9.1817 4.99609 11.667C4.99609 14.1523 7.01086 16.167 9.49609 16.167ZM8.99609 8.74957V12.2541C8.99609 12.4119 9.05383 12.5485 9.16931 12.6638C9.28467 12.7791 9.42139 12.8367 9.57947 12.8367C9.73743 12.8367 9.87415 12.7791 9.98962 12.6638C10.105 12.5485 10.1627 12.4119 10.1627 12.2541V8.74957C10.1627 8.5918 10.105 8.45526 9.98962 8.33997C9.87415 8.22467 9.73743 8.16699 9.57947 8.16699C9.42139 8.16699 9.28467 8.22467 9.16931 8.33997C9.05383 8.45526 8.99609 8.5918 8.99609 8.74957ZM9.16016 14.1748C9.05078 14.2841 8.99609 14.4206 8.99609 14.5844C8.99609 14.7422 9.05383 14.8787 9.16931 14.994C9.28467 15.1093 9.42139 15.167 9.57947 15.167C9.73743 15.167 9.87415 15.1093 9.98962 14.994C10.105 14.8787 10.1627 14.7422 10.1627 14.5844C10.1627 14.4266 10.105 14.2901 9.98962 14.1748C9.87415 14.0595 9.73743 14.0018 9.57947 14.0018C9.41541 14.0018 9.27563 14.0595 9.16016 14.1748Z"
                }
                .Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((Microsoft.UI.Xaml.Shapes.Path __p1) =>
                {
                    that._component_4 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.FillProperty, "FixHDProcessingFillBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __p1.CreationComplete();
            });
            if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
            {
                global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
                __nameScope.Owner = __rootInstance;
            }
            if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
            {
                fe.Loading += __UpdateBindingsAndResources;
                fe.Unloaded += __StopTracking;
            }
            global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
            return __rootInstance;
        }

        private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
        {
            global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
            global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
            global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
            global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
        }

        private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
        }
    }

    [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
    [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class __ResDicΞ15_DatTem
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
        private object @__ResourceOwner_1;
        private Microsoft.UI.Xaml.UIElement @__rootInstance;
    }
}
