namespace Uno.UI.HotDesign.Client.__Resources
{
    partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 {
        public partial class __ResDicΞ10_DatTem {
            global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        }

        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        public class __ResDicΞ11_DatTem {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            private object __ResourceOwner_1;
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                var __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                __rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Children = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M0.00390625 9.79883C0.00390625 9.26237 0.0664063 8.73372 0.191406 8.21289C0.321615 7.69206 0.516927 7.19466 0.777344 6.7207C0.81901 6.64779 0.860677 6.57227 0.902344 6.49414C0.949219 6.41602 0.998698 6.3431 1.05078 6.27539C1.10807 6.20247 1.16797 6.14779 1.23047 6.11133C1.29297 6.06966 1.3737 6.04883 1.47266 6.04883C1.55599 6.04883 1.63672 6.06966 1.71484 6.11133C1.79297 6.153 1.85286 6.21029 1.89453 6.2832L2.93359 7.97852C2.98047 8.05664 3.04297 8.11914 3.12109 8.16602C3.20443 8.20768 3.29297 8.22852 3.38672 8.22852C3.5638 8.22852 3.70182 8.16341 3.80078 8.0332C3.90495 7.903 3.95703 7.75456 3.95703 7.58789C3.95703 7.51497 3.94661 7.44987 3.92578 7.39258C3.91016 7.33008 3.88932 7.26758 3.86328 7.20508C3.64974 6.74675 3.47526 6.29622 3.33984 5.85352C3.20443 5.4056 3.13672 4.92383 3.13672 4.4082C3.13672 3.75195 3.24609 3.17643 3.46484 2.68164C3.6888 2.18685 3.99349 1.76237 4.37891 1.4082C4.76953 1.05404 5.22526 0.767578 5.74609 0.548828C6.26693 0.330078 6.82422 0.166016 7.41797 0.0566406C7.4388 0.0514323 7.46745 0.0488281 7.50391 0.0488281C7.6237 0.0488281 7.73047 0.0878906 7.82422 0.166016C7.94401 0.270182 8.00391 0.397786 8.00391 0.548828C8.00391 1.33008 8.13672 2.07747 8.40234 2.79102C8.66797 3.49935 9.03516 4.16081 9.50391 4.77539C9.79036 5.15039 10.0794 5.5306 10.3711 5.91602C9.8434 5.76397 9.25193 5.77421 9.02216 5.79834C8.91076 5.65153 8.80312 5.50846 8.69922 5.36914C8.23047 4.74935 7.85287 4.08789 7.56641 3.38477C7.27995 2.67643 7.10026 1.93424 7.02734 1.1582C6.60547 1.26237 6.21745 1.4056 5.86328 1.58789C5.51432 1.77018 5.20964 1.99674 4.94922 2.26758C4.69401 2.5332 4.49349 2.8457 4.34766 3.20508C4.20703 3.55925 4.13672 3.96549 4.13672 4.42383C4.13672 4.84049 4.19141 5.23893 4.30078 5.61914C4.41536 5.99935 4.5638 6.37435 4.74609 6.74414C4.8138 6.87956 4.86328 7.01758 4.89453 7.1582C4.93099 7.29883 4.94922 7.44466 4.94922 7.5957C4.94922 7.81445 4.91016 8.02539 4.83203 8.22852C4.75911 8.42643 4.65234 8.60091 4.51172 8.75195C4.3763 8.89779 4.21224 9.01497 4.01953 9.10352C3.83203 9.19206 3.6237 9.23633 3.39453 9.23633C3.11849 9.23633 2.86589 9.17383 2.63672 9.04883C2.41276 8.91862 2.22786 8.73633 2.08203 8.50195C1.97786 8.3405 1.8763 8.18164 1.77734 8.02539C1.68359 7.86393 1.58724 7.70247 1.48828 7.54102C1.16536 8.25977 1.00391 9.01237 1.00391 9.79883C1.00391 10.2676 1.0612 10.7233 1.17578 11.166C1.29036 11.6035 1.45182 12.0176 1.66016 12.4082C1.8737 12.7936 2.12891 13.1504 2.42578 13.4785C2.72786 13.8014 3.0638 14.0801 3.43359 14.3145C3.80339 14.5436 4.20443 14.7233 4.63672 14.8535C4.88124 14.9272 5.13327 14.98 5.39279 15.012C5.48742 15.0236 5.58304 15.0325 5.67966 15.0387C6.09905 15.4264 6.50479 15.6857 7.0105 15.9512C6.97326 15.9572 6.92082 15.9677 6.86776 15.9782C6.79664 15.9924 6.7244 16.0068 6.68607 16.0111C6.46302 16.0362 6.23563 16.0488 6.00391 16.0488C5.43099 16.0488 4.88672 15.9733 4.37109 15.8223C3.85547 15.666 3.3737 15.4499 2.92578 15.1738C2.48307 14.8926 2.08203 14.5618 1.72266 14.1816C1.36328 13.7962 1.05599 13.3717 0.800781 12.9082C0.545573 12.4447 0.347656 11.9499 0.207031 11.4238C0.0716146 10.8978 0.00390625 10.3561 0.00390625 9.79883Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_0 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )),global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.5 11.1689C13.5 13.3781 11.7091 15.1689 9.5 15.1689C7.29086 15.1689 5.5 13.3781 5.5 11.1689C5.5 8.95981 7.29086 7.16895 9.5 7.16895C11.7091 7.16895 13.5 8.95981 13.5 11.1689Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_1 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorCritical", isThemeResourceExtension: false, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )) } }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((__p1) =>
                {
                    Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }
                ));
                if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
                {
                    __fe.Loading += __UpdateBindingsAndResources;
                    __fe.Unloaded += __StopTracking;
                }
                if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject do_) 
                {
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(do_) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(do_, __nameScope);
                        __nameScope.Owner = do_;
                    }
                    Uno.UI.FrameworkElementHelper.AddObjectReference(do_, this);
                }
                return __rootInstance;
            }
            global::Microsoft.UI.Xaml.Shapes.Path _component_0
            {
                get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
                set => _component_0_Holder.Instance = value;
            }
            global::Microsoft.UI.Xaml.Shapes.Path _component_1
            {
                get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
                set => _component_1_Holder.Instance = value;
            }
            global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            void __UpdateBindingsAndResources(
                global::Microsoft.UI.Xaml.FrameworkElement s,
                object e)
            {
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            }
            void __StopTracking(
                object s,
                global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
        }

        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        public partial class __ResDicΞ12_DatTem {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            private object __ResourceOwner_1;
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                var __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                var __v_1 = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Children = { global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M3.15967 4.32494C3.71195 4.32494 4.15967 3.87722 4.15967 3.32494C4.15967 2.77265 3.71195 2.32494 3.15967 2.32494C2.60738 2.32494 2.15967 2.77265 2.15967 3.32494C2.15967 3.87722 2.60738 4.32494 3.15967 4.32494Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_0 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )),global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.41 0.702305C13.23 0.532305 13.02 0.382305 12.79 0.272305C12.55 0.162305 12.3 0.112305 12.04 0.112305H1.96C1.7 0.112305 1.45 0.162305 1.21 0.272305C0.97 0.382305 0.76 0.522305 0.59 0.702305C0.42 0.882305 0.27 1.0923 0.16 1.3223C0.0499998 1.5623 0 1.8123 0 2.0723V4.58929C0 4.84929 0.0499998 5.09929 0.16 5.33929C0.27 5.57929 0.41 5.78929 0.59 5.95929C0.77 6.12929 0.98 6.27929 1.21 6.38929C1.45 6.49929 1.7 6.54929 1.96 6.54929H6.87227C7.65898 6.14509 8.55102 5.91697 9.49634 5.91697C10.4392 5.91697 11.3292 6.14393 12.1144 6.5462C12.3411 6.53379 12.5542 6.48359 12.76 6.38929C13 6.27929 13.21 6.13929 13.4 5.96929C13.59 5.79929 13.73 5.58929 13.84 5.34929C13.95 5.10929 14 4.85929 14 4.58929V2.0623C14 1.8023 13.9607 1.58638 13.84 1.3123C13.7225 1.04557 13.4548 0.744597 13.41 0.702305ZM13 4.53929C13 4.67929 12.97 4.80929 12.92 4.92929C12.87 5.04929 12.8 5.15929 12.71 5.24929C12.62 5.33929 12.51 5.40929 12.39 5.45929C12.27 5.50929 12.14 5.53929 12 5.53929H2C1.86 5.53929 1.73 5.50929 1.61 5.45929C1.49 5.40929 1.38 5.33929 1.29 5.24929C1.2 5.15929 1.13 5.05929 1.08 4.92929C1.03 4.80929 1 4.67929 1 4.53929V2.1023C1 1.9623 1.03 1.8423 1.08 1.7123C1.13 1.5923 1.2 1.4823 1.29 1.3923C1.38 1.3023 1.49 1.2323 1.61 1.1823C1.73 1.1323 1.86 1.1023 2 1.1023H12C12.14 1.1023 12.26 1.1323 12.39 1.1823C12.51 1.2323 12.62 1.3023 12.71 1.3923C12.8 1.4823 12.87 1.5923 12.92 1.7123C12.97 1.8323 13 1.9623 13 2.1023V4.53929Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_1 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )),global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M5.48296 7.54929H1.96C1.7 7.54929 1.45 7.59929 1.21 7.70929C0.97 7.81929 0.76 7.95929 0.59 8.13929C0.42 8.31929 0.27 8.52929 0.16 8.75929C0.0499998 8.99929 0 9.24929 0 9.50929V12.0406C0 12.3006 0.0499998 12.5506 0.16 12.7906C0.27 13.0306 0.41 13.2406 0.59 13.4106C0.77 13.5806 0.98 13.7306 1.21 13.8406C1.45 13.9506 1.7 14.0006 1.96 14.0006H4.06151C3.94915 13.6761 3.86503 13.3385 3.81208 12.9906H2C1.86 12.9906 1.73 12.9606 1.61 12.9106C1.49 12.8606 1.38 12.7906 1.29 12.7006C1.2 12.6106 1.13 12.5106 1.08 12.3806C1.03 12.2606 1 12.1306 1 11.9906V9.53929C1 9.39929 1.03 9.27929 1.08 9.14929C1.13 9.02929 1.2 8.91929 1.29 8.82929C1.38 8.73929 1.49 8.66929 1.61 8.61929C1.73 8.56929 1.86 8.53929 2 8.53929H4.67058C4.90424 8.17951 5.17705 7.8475 5.48296 7.54929Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_2 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )),global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M3.99286 10.2078C3.81369 9.93847 3.50741 9.76097 3.15967 9.76097C2.60738 9.76097 2.15967 10.2087 2.15967 10.761C2.15967 11.3133 2.60738 11.761 3.15967 11.761C3.38259 11.761 3.58848 11.688 3.75476 11.5647C3.78003 11.0952 3.86161 10.6407 3.99286 10.2078Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_3 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                ))}};
                var __subQuery3 = __v_1.Children;
                var __v_4 = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.4998 11.6693C13.4998 13.8784 11.7089 15.6693 9.49976 15.6693C7.29062 15.6693 5.49976 13.8784 5.49976 11.6693C5.49976 9.46017 7.29062 7.66931 9.49976 7.66931C11.7089 7.66931 13.4998 9.46017 13.4998 11.6693Z" };
                __v_4.Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
                __subQuery3.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__v_4, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )));
                __v_1.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.9961 11.667C13.9961 9.1817 11.9813 7.16699 9.49609 7.16699C7.01086 7.16699 4.99609 9.1817 4.99609 11.667C4.99609 14.1523 7.01086 16.167 9.49609 16.167C11.9813 16.167 13.9961 14.1523 13.9961 11.667ZM7.7478 11.667C7.7478 12.0812 7.41202 12.417 6.9978 12.417C6.58359 12.417 6.2478 12.0812 6.2478 11.667C6.2478 11.2528 6.58359 10.917 6.9978 10.917C7.41202 10.917 7.7478 11.2528 7.7478 11.667ZM9.49438 12.417C9.9086 12.417 10.2444 12.0812 10.2444 11.667C10.2444 11.2528 9.9086 10.917 9.49438 10.917C9.08017 10.917 8.74438 11.2528 8.74438 11.667C8.74438 12.0812 9.08017 12.417 9.49438 12.417ZM11.9944 12.417C12.4086 12.417 12.7444 12.0812 12.7444 11.667C12.7444 11.2528 12.4086 10.917 11.9944 10.917C11.5802 10.917 11.2444 11.2528 11.2444 11.667C11.2444 12.0812 11.5802 12.417 11.9944 12.417Z" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
                    {
                        __that._component_4 = __p1;
                        Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorSolidNeutral", isThemeResourceExtension: true, isHotReloadSupported: false, context: /* _isTopLevelDictionary:True */ GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                        __p1.CreationComplete();
                    }
                )));
                this.__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__v_1, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((__p1) =>
                {
                    Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                    __p1.CreationComplete();
                }));
                if(this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
                {
                    __fe.Loading += __UpdateBindingsAndResources;
                    __fe.Unloaded += __StopTracking;
                }
                if(this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject do_) 
                {
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(do_) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(do_, __nameScope);
                        __nameScope.Owner = do_;
                    }
                    Uno.UI.FrameworkElementHelper.AddObjectReference(do_, this);
                }
                return this.__rootInstance;
            }
            global::Microsoft.UI.Xaml.Shapes.Path _component_0
            {
                get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
                set => _component_0_Holder.Instance = value;
            }
            global::Microsoft.UI.Xaml.Shapes.Path _component_1
            {
                get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
                set => _component_1_Holder.Instance = value;
            }
        }
    }
}
