namespace Uno.UI.HotDesign;

internal interface IHotDesignMessageHandler
{
	string HotDesignHandlerName { get; }

	/// <summary>Names (type names) of the messages this handler processes.</summary>
	string[] SupportedMessageNames { get; }

	Task ProcessMessage(IHotDesignMessage message);
}
