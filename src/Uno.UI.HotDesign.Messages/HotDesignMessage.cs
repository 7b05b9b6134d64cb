namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Base of the message records: a message is named after its type (the name the broker routes on), travels to the dev server
/// in the Hot Design scope, and carries the id of the broker registration that sent it.
/// </summary>
internal abstract record HotDesignMessage : IHotDesignMessage
{
	public const string HotDesignScope = "HotDesign";

	public string Scope => HotDesignScope;

	public string Name => GetType().Name;

	public int SenderId { get; set; }
}
