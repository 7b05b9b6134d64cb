/*
 * Severity of a message: information or error.
 */
namespace Uno.UI.HotDesign.Messages;

internal enum MessageInformationLevel
{
	Information,
	Error,
}
