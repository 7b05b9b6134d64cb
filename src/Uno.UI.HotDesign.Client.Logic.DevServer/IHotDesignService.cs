/*
 * Reports Hot Design status, readiness and trial days left, and raises events for status changes,
 * launch requests carrying a ToolingOption, and lost connections. It also tracks analytics and
 * requests licenses.
 */
using System;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

internal interface IHotDesignService
{
    int TrialDaysLeft { get; }
    event EventHandler StatusChanged;
    event EventHandler<ToolingOption> LaunchHotDesign;
    event EventHandler ConnectionLost;
    HotDesignStatus Status { get; }
    bool IsReadyState { get; }

    void TrackAnalyticsEvent(AnalyticsEvent eventInfo);
    void RequestLicense();
}
