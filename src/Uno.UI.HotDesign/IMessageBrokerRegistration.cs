/*
 * A handle for sending through the in-process message hub. Disposing it ends the registration.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

internal interface IMessageBrokerRegistration : IDisposable
{
	void SendMessage(IMessage message);

	void SendMessage<T>() where T : IHotDesignMessage, new();

	void SendUserInformationMessage(string format, params object[] args);
}
