// Stand-in for the designer host's canvas: it prints one line for each preview, clean and insert it
// is asked for, tells the panel the current view and view model (with the credits so far), and
// answers the panel's new-chat confirmation as the host's dialog would.
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Core;

public sealed class DesignerCanvas
{
	private readonly BrokerRegistration _registration;
	private double _creditsUsed;

	public DesignerCanvas(MessageBroker broker, string? viewTypeName, string? viewModelTypeName)
	{
		ViewTypeName = viewTypeName;
		ViewModelTypeName = viewModelTypeName;
		_registration = broker.Register(
			[nameof(PreviewGeneratedXamlMessage), nameof(CleanPreviewGeneratedXamlMessage), nameof(InsertGeneratedXamlMessage), nameof(ConfirmNewChatRequestMessage), nameof(GenerateXamlResponseMessage)],
			Handle);
	}

	public string? ViewTypeName { get; private set; }
	public string? ViewModelTypeName { get; private set; }

	/// <summary>The answer the host's "start a new chat?" dialog gives.</summary>
	public bool ConfirmNewChat { get; set; } = true;

	/// <summary>Tells the panels which view and view model the designer shows.</summary>
	public void SelectView(string? viewTypeName, string? viewModelTypeName)
	{
		ViewTypeName = viewTypeName;
		ViewModelTypeName = viewModelTypeName;
		_registration.SendMessage(new ContextOptionChangedMessage(viewTypeName, viewModelTypeName, _creditsUsed));
	}

	private Task Handle(IHotDesignMessage message)
	{
		switch (message)
		{
			case PreviewGeneratedXamlMessage preview:
				Console.WriteLine($"[designer] preview request {preview.GenerationRequestId}: {preview.Xaml?.Length ?? 0} chars, {FirstLine(preview.Xaml)}");
				break;
			case CleanPreviewGeneratedXamlMessage:
				Console.WriteLine("[designer] preview cleared");
				break;
			case InsertGeneratedXamlMessage insert:
				Console.WriteLine($"[designer] insert: {insert.Xaml?.Length ?? 0} chars, {FirstLine(insert.Xaml)}");
				break;
			case ConfirmNewChatRequestMessage:
				Console.WriteLine($"[designer] new chat while generating: {(ConfirmNewChat ? "confirmed" : "declined")}");
				_registration.SendMessage(new ConfirmNewChatResponseMessage(ConfirmNewChat));
				break;
			case GenerateXamlResponseMessage response:
				_creditsUsed = response.CreditUsed;
				break;
		}
		return Task.CompletedTask;
	}

	private static string FirstLine(string? xaml) => xaml?.Split('\n')[0].Trim() ?? string.Empty;
}
