/*
 * How a notification is shown; GenerateXamlProgressMessage carries one.
 */
namespace Uno.UI.HotDesign.Messages;

internal enum NotificationViewType
{
	Information,
	Inline,
	Success,
	CriticalMessage,
	GenerationFailed,
}
