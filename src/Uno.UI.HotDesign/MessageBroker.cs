/*
 * Routes messages between in-process registrations. The registration list is immutable and
 * replaced atomically, so a send walks a snapshot while others register or dispose. Delivery is
 * fire-and-forget per handler, and failures are logged rather than returned to the sender.
 */
using System.Collections.Immutable;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

/// <summary>
/// In-process hub between the tool panels, the client message handler and the dev-server relay:
/// a message sent through a registration goes to every registered handler that supports its name, other than the sender.
/// </summary>
internal static class MessageBroker
{
	/// <summary>
	/// Kept immutable so that Send can enumerate it without a lock while Add and Dispose swap in
	/// new lists.
	/// </summary>
	private static ImmutableList<Registration> _registrations = ImmutableList<Registration>.Empty;
	/// <summary>
	/// Incremented before use, so the first registration gets Id 1.
	/// </summary>
	private static int _lastId;

	/// <summary>
	/// Without a handler this registration can send messages but never receives any.
	/// </summary>
	public static IMessageBrokerRegistration Register(string name)
		=> Add(new Registration(name, null));

	public static IMessageBrokerRegistration Register(IHotDesignMessageHandler handler)
		=> Add(new Registration(handler.HotDesignHandlerName, handler));

	private static Registration Add(Registration registration)
	{
		// Update retries its lambda if another thread swapped the list in between.
		ImmutableInterlocked.Update(ref _registrations, list => list.Add(registration));
		return registration;
	}

	private static void Send(Registration sender, IMessage message)
	{
		// Messages that are not IHotDesignMessage are dropped without notice.
		if (message is not IHotDesignMessage hotDesignMessage)
		{
			return;
		}

		// The same message instance goes to every receiver, all stamped with this sender id.
		hotDesignMessage.SenderId = sender.Id;

		foreach (var registration in _registrations)
		{
			// The sender is compared by reference, and names must match exactly.
			if (registration != sender
				&& registration.Handler is { } handler
				&& handler.SupportedMessageNames.Contains(message.Name))
			{
				// Not awaited, so Send returns before the handlers finish and handlers may run
				// concurrently.
				_ = Deliver(handler, hotDesignMessage, sender);
			}
		}
	}

	private static async Task Deliver(IHotDesignMessageHandler handler, IHotDesignMessage message, Registration sender)
	{
		try
		{
			await handler.ProcessMessage(message);
		}
		catch (Exception e)
		{
			if (typeof(MessageBroker).Log().IsEnabled(LogLevel.Error))
			{
				typeof(MessageBroker).Log().LogError(e, $"{handler.HotDesignHandlerName} failed to process {message.Name} sent by {sender.Name}.");
			}
		}
	}

	private sealed class Registration(string name, IHotDesignMessageHandler? handler) : IMessageBrokerRegistration
	{
		/// <summary>
		/// Assigned once at construction from the shared counter, so ids are unique within the
		/// process.
		/// </summary>
		public int Id { get; } = Interlocked.Increment(ref _lastId);

		public string Name { get; } = name;

		public IHotDesignMessageHandler? Handler { get; } = handler;

		public void SendMessage(IMessage message) => Send(this, message);

		public void SendMessage<T>() where T : IHotDesignMessage, new() => Send(this, new T());

		/// <summary>
		/// The text is formatted with the current culture and sent at Information level.
		/// </summary>
		public void SendUserInformationMessage(string format, params object[] args)
			=> Send(this, new UserInformationMessage(string.Format(CultureInfo.CurrentCulture, format, args), MessageInformationLevel.Information));

		/// <summary>
		/// Removes this instance. Disposing again leaves the list unchanged.
		/// </summary>
		public void Dispose() => ImmutableInterlocked.Update(ref _registrations, list => list.Remove(this));
	}
}
