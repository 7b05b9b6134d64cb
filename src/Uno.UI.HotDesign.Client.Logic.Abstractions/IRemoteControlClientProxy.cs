using System;
using System.Threading.Tasks;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload.Messages;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// More abstracted version of <seealso cref="RemoteControlClient"/> to wire up into Hot Design
/// </summary>
internal interface IRemoteControlClientProxy
{
    event EventHandler<Frame> FrameReceived;
    event EventHandler<RemoteControlStatus> StatusChanged;
    /// <summary>
    /// Carries the message that failed, so a listener can tell which send went wrong.
    /// </summary>
    event EventHandler<IMessage> SendMessageFailed;

    RemoteControlStatus Status { get; }

    void WhenAvailable(Action availableCallback);

    Task SendMessage(IMessage message);
}
