// Stand-in for the host's analytics (Uno.UI.HotDesign.Logic.Abstractions): the service records
// each event and prints it to standard output instead of sending it anywhere.
namespace Uno.UI.HotDesign.Logic.Abstractions;

public enum AnalyticsEvent
{
	ChatInitialize,
	ChatStartNew,
	Generate,
	CancelGenerateXaml,
	ContextOptionAdded,
	ContextOptionRemoved,
	PreviewSelected,
	PreviewApplied,
	FilesAdded,
	FileRemoved,
}

public interface IAnalyticsService
{
	void TrackEvent(AnalyticsEvent analyticsEvent, params (string Name, string Value)[] properties);
}

public sealed class ConsoleAnalyticsService : IAnalyticsService
{
	private readonly List<(AnalyticsEvent Event, (string Name, string Value)[] Properties)> _events = [];

	public IReadOnlyList<(AnalyticsEvent Event, (string Name, string Value)[] Properties)> Events
	{
		get { lock (_events) { return [.. _events]; } }
	}

	public void TrackEvent(AnalyticsEvent analyticsEvent, params (string Name, string Value)[] properties)
	{
		lock (_events)
		{
			_events.Add((analyticsEvent, properties));
		}
		Console.WriteLine($"[analytics] {analyticsEvent}{string.Concat(properties.Select(p => $" {p.Name}={p.Value}"))}");
	}
}
