/*
 * Declares the contract for gathering object details. It covers requesting app-level resources,
 * building property data hierarchies for bindings, named elements, element types and x:Bind
 * templates, listing element names, and answering nested-property and object-detail requests for a
 * selection. Members work from FrameworkElement instances, reflection PropertyInfo values and
 * message types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uno.Extensions;
using Microsoft.Extensions.Logging;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Microsoft.UI.Xaml;
using System.Reflection;
using Uno.UI.HotDesign.Models;
using Uno.Diagnostics.UI;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using System.Collections.Immutable;
using System.Xml.Serialization;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Xaml;
using Matrix = System.Numerics.Matrix4x4;
using Vector3 = System.Numerics.Vector3;

namespace Uno.UI.HotDesign.Client.Abstractions;

internal interface IObjectDetailsLogic
{
    /// <summary>
    /// Asynchronous and returns a response message, unlike the synchronous GetDataHierarchy
    /// members, which return lists of hierarchies.
    /// </summary>
    Task<AppDataResponseMessage> RequestAppLevelResourcesAsync();
    IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForBindingAndNamedElement(
        NestedPropertiesRequestMessage rnprm,
        FrameworkElement fe,
        IReadOnlyList<NamedElement> namedElements);
    IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForElementType(NestedPropertiesRequestMessage rnprm, FrameworkElement fe);
    /// <summary>
    /// Besides the request and element, takes the template's data type and a flag saying whether
    /// the element is a valid template host.
    /// </summary>
    IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForXBind(
        NestedPropertiesRequestMessage rnprm,
        FrameworkElement element,
        Type templateDataType,
        bool isValidTemplateHost);
    /// <summary>
    /// Builds a single hierarchy node for propertyInfo on dataSource; loadPath and
    /// usePropertyTypeOnly are optional and default to null and false.
    /// </summary>
    PropertyDataHierarchy GetPropertyDataHierarchyFromProperty(
        FrameworkElement targetElement,
        PropertyInfo propertyInfo,
        object dataSource,
        string currentPath,
        int limit,
        string loadPath = null, // Path to the actual loadable member in the chain, used when we prune the path e.g. when TabView and Tab is omitted from the data context chain.
        bool usePropertyTypeOnly = false);

    ElementNamesResponseMessage RequestElementNames(
        INamedElementsProvider namedElementsProvider);

    NestedPropertiesResponseMessage RequestNestedProperties(
        NestedPropertiesRequestMessage rnprm,
        IReadOnlyList<ElementSelection> selection,
        INamedElementsProvider namedElementsProvider,
        IAppUpdater appUpdater);

    /// <summary>
    /// Returns the general IMessage type, so callers must check which concrete message came back.
    /// </summary>
    IMessage RequestObjectDetails(
        IReadOnlyList<ElementSelection> selection,
        IAppUpdater appUpdater,
        Client.Logic.Abstractions.IDesignTimeValueService designTimeService);
}
