/*
 * Kind of chat entry that a GenerateXamlProgressMessage carries.
 */
namespace Uno.UI.HotDesign.Messages;

internal enum ChatMessageType
{
	System,
	Error,
}
