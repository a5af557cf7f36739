using Microsoft.UI.Xaml.Media.Imaging;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;

/// <summary>One chip of the context row or of the "Add to prompt" flyout.</summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed class ChipViewModel(AgentContext agentContext)
{
	private BitmapImage? _imageThumbnail;

	public AgentContext AgentContext { get; } = agentContext;

	public string? ImageFileName => AgentContext.ImageFileName;

	/// <summary>The attached image, decoded once on first use; null for a chip without image data.</summary>
	public ImageSource? ImageThumbnail
	{
		get
		{
			if (_imageThumbnail is null && AgentContext.ImageData is { Length: > 0 } data)
			{
				_imageThumbnail = new BitmapImage();
				var stream = new MemoryStream(data);
				_ = _imageThumbnail.SetSourceAsync(stream.AsRandomAccessStream());
			}
			return _imageThumbnail;
		}
	}
}

internal static class ChipViewModelExtensions
{
	/// <summary>The request's options: the prompt and every chip but the prompt chip, in order.</summary>
	public static XamlGenerationOptions AsOptions(this IEnumerable<ChipViewModel> chips, string prompt)
		=> new(prompt, [.. chips.Where(c => c.AgentContext.Option != AgentContextOptions.Prompt).Select(c => c.AgentContext)]);
}
