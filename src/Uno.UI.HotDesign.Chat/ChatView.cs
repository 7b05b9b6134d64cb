namespace Uno.UI.HotDesign.Chat;

/// <summary>The tool window of the agent chat that the designer shell hosts.</summary>
public partial class ChatView : BaseToolWindowControl
{
}
