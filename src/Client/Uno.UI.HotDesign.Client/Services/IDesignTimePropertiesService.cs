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
}
