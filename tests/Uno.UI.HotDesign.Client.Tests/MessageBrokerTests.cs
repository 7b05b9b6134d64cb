/*
 * Checks MessageBroker routing: a message reaches only registered handlers whose
 * SupportedMessageNames contain its type name, and never the registration that sent it.
 * RecordingHandler supports one name and records every message it gets.
 */
using Uno.UI.HotDesign.Messages;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

public class MessageBrokerTests
{
	[Fact]
	public void A_message_reaches_the_handlers_that_support_its_name_other_than_its_sender()
	{
		var supporting = new RecordingHandler(nameof(UndoChangeRequestMessage));
		var notSupporting = new RecordingHandler(nameof(ApplyChangesFromHistoryMessage));
		using var supportingRegistration = MessageBroker.Register(supporting);
		using var notSupportingRegistration = MessageBroker.Register(notSupporting);
		using var sender = MessageBroker.Register("test-sender");

		sender.SendMessage(new UndoChangeRequestMessage("entry-1"));
		// Sent through the supporting handler's own registration, entry-2 must not come back to
		// it, so only entry-1 is recorded.
		supportingRegistration.SendMessage(new UndoChangeRequestMessage("entry-2"));

		var received = Assert.IsType<UndoChangeRequestMessage>(Assert.Single(supporting.Received));
		Assert.Equal("entry-1", received.Identifier);
		Assert.Empty(notSupporting.Received);
	}

	private sealed class RecordingHandler(string supportedName) : IHotDesignMessageHandler
	{
		public List<IHotDesignMessage> Received { get; } = [];

		public string HotDesignHandlerName => $"{supportedName}-handler";

		public string[] SupportedMessageNames => [supportedName];

		public Task ProcessMessage(IHotDesignMessage message)
		{
			Received.Add(message);
			return Task.CompletedTask;
		}
	}
}
