/*
 * Gives property metadata default custom rules chosen by display name, and says whether the
 * property is the owner type's XAML content property.
 */
using System;
using System.CodeDom;
using Microsoft.UI.Xaml.Media;
using Uno.Diagnostics.UI;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

internal sealed partial class GenericPropertyMetadata : IPropertyMetadata
{
    /// <summary>
    /// Only a property displayed as "Opacity" gets rules, which bound it to the range 0 to 1; any
    /// other name yields null.
    /// </summary>
    internal CustomRule[] GetDefaultCustomRules()
    {
        CustomRule[]? rules = DisplayName switch
        {
            "Opacity" => new[] // FrameworkElement - Double
            {
                new CustomRule(CustomRulesName.MaxValue, 1),
                new CustomRule(CustomRulesName.MinValue, 0)
            },
            _ => null
        };

        return rules;
    }

    /// <summary>
    /// Built lazily, but ??= only tests for null, so names without rules recompute null on each
    /// read.
    /// </summary>
    CustomRule[] IPropertyMetadata.CustomRules => _customRules ??= GetDefaultCustomRules();

    public bool IsXamlContent => OwnerType.GetContentPropertyName() == Name.Name;
}
