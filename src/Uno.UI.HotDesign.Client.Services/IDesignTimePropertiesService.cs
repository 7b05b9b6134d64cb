/*
 * Extracts design-time property values from a XAML tree into a dictionary keyed by PropertyName.
 * It applies such a dictionary to a FrameworkElement and reads one design-time value back from an
 * element.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Services;

internal interface IDesignTimePropertiesService
{
    IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree);
    void ApplyDesignTimeProperties(FrameworkElement element, IDictionary<PropertyName, XamlValue> designTimeProperties);

    /// <summary>The design-time value of <paramref name="propertyName"/> set on <paramref name="element"/>, if any.</summary>
    object? GetDesignTimeProperty(DependencyObject element, PropertyName propertyName);
}
