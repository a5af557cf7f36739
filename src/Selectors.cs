using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;

/// <summary>Picks the history item's template by its message type.</summary>
internal sealed class ChatTemplateSelector : DataTemplateSelector
{
	public DataTemplate? WelcomeTemplate { get; set; }
	public DataTemplate? UserTemplate { get; set; }
	public DataTemplate? SystemTemplate { get; set; }
	public DataTemplate? ErrorTemplate { get; set; }
	public DataTemplate? CancelTemplate { get; set; }
	public DataTemplate? XamlPreviewTemplate { get; set; }

	protected override DataTemplate? SelectTemplateCore(object item)
		=> (item as ChatMessage)?.ChatViewMessage.Type switch
		{
			ChatMessageType.Welcome => WelcomeTemplate,
			ChatMessageType.User => UserTemplate,
			ChatMessageType.System => SystemTemplate,
			ChatMessageType.Error => ErrorTemplate,
			ChatMessageType.Canceled => CancelTemplate,
			ChatMessageType.XamlPreview => XamlPreviewTemplate,
			_ => null,
		};

	protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);
}

/// <summary>Picks a context chip's template by its option.</summary>
internal sealed class SelectionContextTemplateSelector : DataTemplateSelector
{
	public DataTemplate? AddButtonTemplate { get; set; }
	public DataTemplate? DataContextTemplate { get; set; }
	public DataTemplate? PriorGenerationTemplate { get; set; }
	public DataTemplate? ImageAttachmentTemplate { get; set; }
	public DataTemplate? DefaultTemplate { get; set; }

	protected override DataTemplate? SelectTemplateCore(object item)
		=> (item as ChipViewModel)?.AgentContext.Option switch
		{
			AgentContextOptions.Prompt => AddButtonTemplate,
			AgentContextOptions.ViewModelType or AgentContextOptions.ViewModelCode => DataContextTemplate,
			AgentContextOptions.XamlSelection => PriorGenerationTemplate,
			AgentContextOptions.Image => ImageAttachmentTemplate,
			_ => DefaultTemplate,
		};

	protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);
}

/// <summary>The prompt chip is the "+" add button; every other chip gets the default chip style.</summary>
internal sealed class ChipStyleSelector : StyleSelector
{
	public Style? DefaultStyle { get; set; }
	public Style? AddStyle { get; set; }

	protected override Style? SelectStyleCore(object item, DependencyObject container)
		=> item is ChipViewModel { AgentContext.Option: AgentContextOptions.Prompt } ? AddStyle : DefaultStyle;
}
