using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

/// <summary>A message exchanged through the <see cref="MessageBroker"/>, which routes it on its <see cref="IMessage.Name"/>.</summary>
internal interface IHotDesignMessage : IMessage
{
	/// <summary>Id of the broker registration that sent the message.</summary>
	int SenderId { get; set; }
}
