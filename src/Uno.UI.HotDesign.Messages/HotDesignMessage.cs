namespace Uno.UI.HotDesign.Messages;

/// <summary>Base of the message records: carries the id of the broker registration that sent it.</summary>
internal abstract record HotDesignMessage : IHotDesignMessage
{
	public int SenderId { get; set; }
}
