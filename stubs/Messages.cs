// Stand-in for the designer host's message contracts (Uno.UI.HotDesign.Messages): the messages the
// chat panel sends and receives through the host's broker, with only the members the panel uses.
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

public interface IHotDesignMessage
{
}

/// <summary>The designer's current view and view model, the credits so far and any running generation.</summary>
public sealed record ContextOptionChangedMessage(
	string? ViewTypeName,
	string? ViewModelTypeName,
	double CreditsUsed,
	bool GenerationInProgress = false,
	Guid? GenerationRequestId = null) : IHotDesignMessage;

public sealed record GenerateXamlRequestMessage(XamlGenerationOptions Options, Guid GenerationRequestId) : IHotDesignMessage;

public sealed record GenerateXamlProgressMessage(Guid GenerationRequestId, string Text) : IHotDesignMessage;

public sealed record GenerateXamlResponseMessage(Guid GenerationRequestId) : IHotDesignMessage
{
	public string? GeneratedXaml { get; init; }
	public Guid? GenerationThreadId { get; init; }
	public byte[]? BitmapBytes { get; init; }
	public int PixelWidth { get; init; }
	public int PixelHeight { get; init; }
	/// <summary>A ready image source the host may hand in instead of raw bytes.</summary>
	public object? ImageSource { get; init; }
	public double CreditUsed { get; init; }
	public bool Canceled { get; init; }
	public string? ErrorMessage { get; init; }
	public string? ErrorDetails { get; init; }
}

public sealed record CancelGenerateXamlMessage : IHotDesignMessage;

public sealed record ConfirmNewChatRequestMessage : IHotDesignMessage;

public sealed record ConfirmNewChatResponseMessage(bool Confirmed) : IHotDesignMessage;

public sealed record ChatStateRequestMessage : IHotDesignMessage;

public sealed record ChatStateResponseMessage(
	IReadOnlyList<ChatViewMessage> ChatViewMessages,
	IReadOnlyList<AgentContext> AgentContexts,
	Guid CurrentGenerationRequestId,
	Guid? CurrentSelectedGenerationRequestId,
	bool IsGenerating,
	string? UserPromptText) : IHotDesignMessage;

public sealed record HotDesignToolingRequestMessage(ToolingOption Option) : IHotDesignMessage;

public sealed record PreviewGeneratedXamlMessage(Guid GenerationThreadId, string? Xaml, Guid GenerationRequestId) : IHotDesignMessage
{
	public static PreviewGeneratedXamlMessage Create(Guid generationThreadId, string? xaml, Guid generationRequestId)
		=> new(generationThreadId, xaml, generationRequestId);
}

public sealed record CleanPreviewGeneratedXamlMessage : IHotDesignMessage
{
	public static CleanPreviewGeneratedXamlMessage Create() => new();
}

public sealed record InsertGeneratedXamlMessage(string? Xaml) : IHotDesignMessage
{
	public static InsertGeneratedXamlMessage Create(string? xaml) => new(xaml);
}
