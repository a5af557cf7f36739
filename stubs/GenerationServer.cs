// Stand-in for the generation server behind the designer host: no model and no renderer. It answers
// each GenerateXamlRequestMessage, for that request id, with progress texts and then a response
// whose XAML and picture are built from the request (prompt and chips), a thread id that a chat
// keeps while it builds on a selected preview, and the running credit total.
using System.Security;
using System.Text;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Core;

public sealed class GenerationServer
{
	public const int PixelWidth = 320;
	public const int PixelHeight = 200;
	private readonly BrokerRegistration _registration;
	private readonly TimeSpan _stepDelay;
	private readonly object _gate = new();
	private CancellationTokenSource? _pending;
	private double _creditsUsed;

	public GenerationServer(MessageBroker broker, TimeSpan stepDelay)
	{
		_stepDelay = stepDelay;
		_registration = broker.Register([nameof(GenerateXamlRequestMessage), nameof(CancelGenerateXamlMessage)], Handle);
	}

	public double CreditsUsed { get { lock (_gate) { return _creditsUsed; } } }

	private Task Handle(IHotDesignMessage message)
	{
		switch (message)
		{
			case GenerateXamlRequestMessage request:
				var cancellation = new CancellationTokenSource();
				lock (_gate)
				{
					_pending?.Cancel();
					_pending = cancellation;
				}
				_ = Task.Run(() => Answer(request, cancellation.Token));
				break;
			case CancelGenerateXamlMessage:
				lock (_gate)
				{
					_pending?.Cancel();
					_pending = null;
				}
				break;
		}
		return Task.CompletedTask;
	}

	private async Task Answer(GenerateXamlRequestMessage request, CancellationToken token)
	{
		GenerateXamlResponseMessage response;
		try
		{
			_registration.SendMessage(new GenerateXamlProgressMessage(request.GenerationRequestId, "Reading the prompt and its context..."));
			await Task.Delay(_stepDelay, token);
			_registration.SendMessage(new GenerateXamlProgressMessage(request.GenerationRequestId, $"Generating XAML for {Describe(request.Options)}..."));
			await Task.Delay(_stepDelay, token);
			var xaml = BuildXaml(request.Options);
			var threadId = request.Options.AgentContexts.FirstOrDefault(c => c.Option == AgentContextOptions.XamlSelection)?.GenerationThreadId ?? Guid.NewGuid();
			response = new GenerateXamlResponseMessage(request.GenerationRequestId)
			{
				GeneratedXaml = xaml,
				GenerationThreadId = threadId,
				BitmapBytes = DrawCard(request.Options, xaml),
				PixelWidth = PixelWidth,
				PixelHeight = PixelHeight,
				CreditUsed = Charge(request.Options),
			};
		}
		catch (OperationCanceledException)
		{
			response = new GenerateXamlResponseMessage(request.GenerationRequestId) { Canceled = true, CreditUsed = CreditsUsed };
		}
		catch (Exception error)
		{
			response = new GenerateXamlResponseMessage(request.GenerationRequestId) { ErrorMessage = error.Message, ErrorDetails = error.ToString(), CreditUsed = CreditsUsed };
		}
		_registration.SendMessage(response);
	}

	/// <summary>One credit a request, half a credit more for each attached image.</summary>
	private double Charge(XamlGenerationOptions options)
	{
		lock (_gate)
		{
			return _creditsUsed += 1 + 0.5 * options.AgentContexts.Count(c => c.Option == AgentContextOptions.Image);
		}
	}

	private static string Describe(XamlGenerationOptions options)
		=> options.AgentContexts.FirstOrDefault(c => c.Option == AgentContextOptions.ViewType)?.ContextValue ?? "a new view";

	/// <summary>A page for the view chip's type (or a Grid), its DataContext from the view-model chip, the prompt as its text.</summary>
	public static string BuildXaml(XamlGenerationOptions options)
	{
		string? Value(AgentContextOptions option) => options.AgentContexts.FirstOrDefault(c => c.Option == option)?.ContextValue;
		var builder = new StringBuilder();
		var viewType = Value(AgentContextOptions.ViewType);
		var viewModel = Value(AgentContextOptions.ViewModelType) ?? Value(AgentContextOptions.ViewModelCode);
		var previous = options.AgentContexts.FirstOrDefault(c => c.Option == AgentContextOptions.XamlSelection);
		builder.AppendLine(viewType is null
			? "<Grid xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">"
			: $"<Page x:Class=\"{SecurityElement.Escape(viewType)}\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">");
		if (viewModel is not null)
		{
			builder.AppendLine($"  <!-- DataContext: {SecurityElement.Escape(viewModel)} -->");
		}
		if (previous is not null)
		{
			builder.AppendLine($"  <!-- Builds on preview {SecurityElement.Escape(previous.ContextValue)} -->");
		}
		builder.AppendLine("  <StackPanel Padding=\"24\" Spacing=\"12\">");
		builder.AppendLine($"    <TextBlock Text=\"{SecurityElement.Escape(options.Prompt.Length > 0 ? options.Prompt : "Generated view")}\" Style=\"{{StaticResource TitleTextBlockStyle}}\" />");
		foreach (var image in options.AgentContexts.Where(c => c.Option == AgentContextOptions.Image))
		{
			builder.AppendLine($"    <Image Source=\"{SecurityElement.Escape(image.ImageFileName)}\" />");
		}
		builder.AppendLine("  </StackPanel>");
		builder.Append(viewType is null ? "</Grid>" : "</Page>");
		return builder.ToString();
	}

	/// <summary>A BGRA card: a background colour from the prompt, a title band, and one bar for each line of the XAML.</summary>
	public static byte[] DrawCard(XamlGenerationOptions options, string xaml)
	{
		var hash = options.Prompt.Aggregate(17, (h, c) => unchecked(h * 31 + c));
		var background = (B: (byte)(60 + (hash & 0x7F)), G: (byte)(60 + ((hash >> 8) & 0x7F)), R: (byte)(60 + ((hash >> 16) & 0x7F)));
		var pixels = new byte[PixelWidth * PixelHeight * 4];
		void Fill(int x0, int y0, int width, int height, (byte B, byte G, byte R) color)
		{
			for (var y = y0; y < Math.Min(PixelHeight, y0 + height); y++)
			{
				for (var x = x0; x < Math.Min(PixelWidth, x0 + width); x++)
				{
					var i = (y * PixelWidth + x) * 4;
					(pixels[i], pixels[i + 1], pixels[i + 2], pixels[i + 3]) = (color.B, color.G, color.R, 255);
				}
			}
		}
		Fill(0, 0, PixelWidth, PixelHeight, background);
		Fill(0, 0, PixelWidth, 28, ((byte)(background.B / 2), (byte)(background.G / 2), (byte)(background.R / 2)));
		var lines = xaml.Split('\n');
		for (var i = 0; i < lines.Length && 40 + i * 14 < PixelHeight - 8; i++)
		{
			Fill(16 + 8 * (lines[i].Length - lines[i].TrimStart().Length), 40 + i * 14, Math.Min(PixelWidth - 32, lines[i].Trim().Length * 3), 8, (235, 235, 235));
		}
		return pixels;
	}
}
