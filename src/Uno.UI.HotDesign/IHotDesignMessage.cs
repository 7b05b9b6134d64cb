using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

/// <summary>A message exchanged through the <see cref="MessageBroker"/>; it is routed on the name of its type.</summary>
internal interface IHotDesignMessage : IMessage
{
	/// <summary>Id of the broker registration that sent the message.</summary>
	int SenderId { get; set; }
}
