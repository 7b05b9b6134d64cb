/*
 * Exposes the current app features and raises an event when they change.
 */
using System;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IAppFeaturesProvider
{
    IAppFeatures Current { get; }
    event EventHandler FeaturesChanged;
}
