// Stand-in for the designer host's message broker and its tool-window base class. A message a party
// sends reaches every other registered party whose supported names hold the message's type name;
// a party never gets its own message back. A party registered on a UI thread gets its messages
// queued on that thread.
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Dispatching;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

public enum Tools
{
	Chat,
}

public sealed class MessageBroker
{
	private readonly List<BrokerRegistration> _registrations = [];

	/// <summary>Registers a host-side party (server, designer) that handles the named messages.</summary>
	public BrokerRegistration Register(IReadOnlyCollection<string> supportedMessageNames, Func<IHotDesignMessage, Task> handler)
	{
		var registration = new BrokerRegistration(this, () => supportedMessageNames, handler, DispatcherQueue.GetForCurrentThread());
		lock (_registrations)
		{
			_registrations.Add(registration);
		}
		return registration;
	}

	/// <summary>Registers a tool window's view model and initializes it, as the host does when it opens the window.</summary>
	public BrokerRegistration Register(BaseToolWindowViewModel viewModel)
	{
		var registration = new BrokerRegistration(this, () => viewModel.SupportedMessageNames, viewModel.ProcessMessage, DispatcherQueue.GetForCurrentThread());
		lock (_registrations)
		{
			_registrations.Add(registration);
		}
		viewModel.Attach(registration);
		return registration;
	}

	internal void Publish(BrokerRegistration sender, IHotDesignMessage message)
	{
		BrokerRegistration[] targets;
		lock (_registrations)
		{
			targets = [.. _registrations.Where(r => r != sender && r.SupportedMessageNames().Contains(message.GetType().Name))];
		}
		foreach (var target in targets)
		{
			target.Deliver(message);
		}
	}
}

public sealed class BrokerRegistration
{
	private readonly MessageBroker _broker;
	private readonly Func<IHotDesignMessage, Task> _handler;
	private readonly DispatcherQueue? _dispatcher;

	internal BrokerRegistration(MessageBroker broker, Func<IEnumerable<string>> supportedMessageNames, Func<IHotDesignMessage, Task> handler, DispatcherQueue? dispatcher)
	{
		_broker = broker;
		SupportedMessageNames = supportedMessageNames;
		_handler = handler;
		_dispatcher = dispatcher;
	}

	internal Func<IEnumerable<string>> SupportedMessageNames { get; }

	public void SendMessage(IHotDesignMessage message) => _broker.Publish(this, message);

	public void SendMessage<T>() where T : IHotDesignMessage, new() => SendMessage(new T());

	internal void Deliver(IHotDesignMessage message)
	{
		if (_dispatcher is null)
		{
			_ = _handler(message);
		}
		else
		{
			_dispatcher.TryEnqueue(async () => await _handler(message));
		}
	}
}

/// <summary>The base of the host's tool-window view models.</summary>
public abstract class BaseToolWindowViewModel : ObservableObject
{
	protected abstract Tools Tool { get; }

	public BrokerRegistration BrokerRegistration { get; private set; } = null!;

	/// <summary>The base handles no message of its own.</summary>
	public virtual string[] SupportedMessageNames => [];

	public virtual Task ProcessMessage(IHotDesignMessage message) => Task.CompletedTask;

	protected virtual void Initialize(bool preserveGenerationState = false)
	{
	}

	internal void Attach(BrokerRegistration registration)
	{
		BrokerRegistration = registration;
		Initialize();
	}
}
