// Stand-in for the designer host's model types (Uno.UI.HotDesign.Models) that the chat panel
// exchanges with the host: only the members the panel uses.
namespace Uno.UI.HotDesign.Models;

public enum AgentContextOptions
{
	Prompt,
	ViewModelType,
	ViewModelCode,
	ViewType,
	XamlSelection,
	Image,
}

public enum ChatMessageType
{
	Welcome,
	User,
	System,
	Error,
	Canceled,
	XamlPreview,
}

public enum ToolingOption
{
	Internal,
	External,
}

/// <summary>One context chip of a request: an option and its value, or an attached image, or an earlier preview.</summary>
public sealed class AgentContext(
	AgentContextOptions option,
	string? contextValue,
	string? imageFileName = null,
	byte[]? imageData = null,
	string? imageMimeType = null,
	Guid? generationThreadId = null,
	Guid? generationRequestId = null,
	string? text = null,
	string? xaml = null)
{
	public AgentContextOptions Option { get; } = option;
	public string? ContextValue { get; } = contextValue;
	public string? ImageFileName { get; } = imageFileName;
	public byte[]? ImageData { get; } = imageData;
	public string? ImageMimeType { get; } = imageMimeType;
	public Guid? GenerationThreadId { get; } = generationThreadId;
	public Guid? GenerationRequestId { get; } = generationRequestId;
	public string? Text { get; } = text;
	public string? XAML { get; } = xaml;
}

/// <summary>What a generation request asks for: the prompt and the chips.</summary>
public sealed record XamlGenerationOptions(string Prompt, IReadOnlyList<AgentContext> AgentContexts);

/// <summary>One item of the chat history, as the panel keeps it and syncs it between windows.</summary>
public sealed record ChatViewMessage(
	ChatMessageType Type,
	Guid? GenerationRequestId,
	Guid? GenerationThreadId = null,
	string? Text = null,
	string? XAML = null,
	string? ExceptionMessage = null,
	IReadOnlyList<AgentContext>? AgentContextOptions = null,
	XamlGenerationOptions? XamlGenerationOptions = null,
	byte[]? BitmapBytes = null,
	int? PixelWidth = null,
	int? PixelHeight = null);
