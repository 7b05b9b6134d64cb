/*
 * Starts and exits Hot Design, reports whether it is active, and is disposable.
 */
using System;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IHostingService : IDisposable
{
    void LaunchHotDesign();
    void ExitHotDesign();
    bool HotDesignIsActive { get; }
}
