using Uno.UI.HotDesign.Client.Core;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Xunit;

namespace Uno.UI.HotDesign.Chat.Tests;

/// <summary>The view-model jobs, through ChatViewModel registered on the broker as the example host joins it.</summary>
public class ChatViewModelTests
{
	private sealed class Host
	{
		public MessageBroker Broker { get; } = new();
		public List<IHotDesignMessage> Designer { get; } = [];
		public BrokerRegistration Registration { get; }
		public ChatViewModel ViewModel { get; }

		public Host(string? view = "MainPage", string? viewModel = "MainViewModel")
		{
			// Registered off the UI thread, so the probe hears each message as it is sent.
			Registration = Task.Run(() => Broker.Register(
				[nameof(GenerateXamlRequestMessage), nameof(CancelGenerateXamlMessage), nameof(PreviewGeneratedXamlMessage), nameof(CleanPreviewGeneratedXamlMessage), nameof(InsertGeneratedXamlMessage), nameof(ConfirmNewChatRequestMessage)],
				m => { lock (Designer) { Designer.Add(m); } return Task.CompletedTask; })).Result;
			ViewModel = new ChatViewModel(new ConsoleAnalyticsService());
			Broker.Register(ViewModel);
			ViewModel.ProcessMessage(new ContextOptionChangedMessage(view, viewModel, 12)).Wait();
		}

		public T[] Sent<T>() { lock (Designer) { return [.. Designer.OfType<T>()]; } }

		public ChipViewModel Option(AgentContextOptions option) => ViewModel.AvailableContextOptions.First(c => c.AgentContext.Option == option);

		public async Task<GenerateXamlRequestMessage> Generate(string prompt)
		{
			ViewModel.UserPromptText = prompt;
			ViewModel.GenerateCommand.Execute(null);
			await UiThread.Until(() => ViewModel.UserPromptText == string.Empty);
			return Sent<GenerateXamlRequestMessage>().Last();
		}

		public Task Answer(GenerateXamlRequestMessage request, string xaml = "<Grid />", Guid? thread = null) => ViewModel.ProcessMessage(
			new GenerateXamlResponseMessage(request.GenerationRequestId) { GeneratedXaml = xaml, GenerationThreadId = thread ?? Guid.NewGuid(), BitmapBytes = new byte[16], PixelWidth = 2, PixelHeight = 2, CreditUsed = 13 });
	}

	private static AgentContextOptions[] Chips(ChatViewModel viewModel) => [.. viewModel.GenerationContext.Select(c => c.AgentContext.Option)];

	[Fact]
	public Task DesignerContext_NamesViewAndViewModel_OffersOptions_AndAViewChangeResetsTheChat() => UiThread.Run(async () =>
	{
		var host = new Host();
		var vm = host.ViewModel;
		Assert.Equal("Generate XAML for MainPage with MainViewModel as the DataContext. Add a prompt if you'd like, and press", vm.WelcomeMainText);
		Assert.Equal([AgentContextOptions.ViewModelType, AgentContextOptions.ViewModelCode, AgentContextOptions.ViewType, AgentContextOptions.Image], vm.AvailableContextOptions.Select(c => c.AgentContext.Option));
		Assert.Equal(12.0.ToString("F1"), vm.CreditsUsedText);
		Assert.True(vm.IsGenerateEnabled);

		await host.Generate("a list");
		await vm.ProcessMessage(new ContextOptionChangedMessage("OtherPage", "MainViewModel", 12));
		Assert.Equal([ChatMessageType.Welcome], vm.ChatMessages.Select(m => m.ChatViewMessage.Type));
	});

	[Fact]
	public Task Generate_ShowsUserMessageAndPreview_SelectsIt_AndIgnoresStaleAnswers() => UiThread.Run(async () =>
	{
		var host = new Host();
		var vm = host.ViewModel;
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(host.Option(AgentContextOptions.ViewType)));
		var first = await host.Generate("a login form");
		Assert.Equal("a login form", first.Options.Prompt);
		Assert.Equal([AgentContextOptions.ViewType], first.Options.AgentContexts.Select(c => c.Option));
		Assert.True(vm.IsGenerating);

		await vm.ProcessMessage(new GenerateXamlProgressMessage(first.GenerationRequestId, "step 1"));
		await vm.ProcessMessage(new GenerateXamlProgressMessage(first.GenerationRequestId, "step 2"));
		Assert.Equal("step 2", Assert.Single(vm.ChatMessages, m => m.ChatViewMessage.Type == ChatMessageType.System).ChatViewMessage.Text);

		await host.Answer(first, "<Grid>first</Grid>");
		var preview = Assert.Single(vm.ChatMessages, m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview);
		Assert.Equal("#1", preview.ChatViewMessage.Text);
		Assert.True(preview.IsSelected);
		Assert.NotNull(preview.ImageSource);
		Assert.False(vm.IsGenerating);
		Assert.Equal(13, vm.CreditsUsed);
		Assert.DoesNotContain(vm.ChatMessages, m => m.ChatViewMessage.Type == ChatMessageType.System);
		Assert.Equal("<Grid>first</Grid>", host.Sent<PreviewGeneratedXamlMessage>().Last().Xaml);
		// The selection chip replaces the view chip.
		Assert.Equal([AgentContextOptions.Prompt, AgentContextOptions.XamlSelection], Chips(vm));

		var second = await host.Generate("again");
		await host.Answer(first, "<Grid>late</Grid>");
		Assert.Single(vm.ChatMessages, m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview);
		await vm.ProcessMessage(new GenerateXamlResponseMessage(second.GenerationRequestId) { ErrorMessage = "Server down", ErrorDetails = "details" });
		var error = Assert.Single(vm.ChatMessages, m => m.ChatViewMessage.Type == ChatMessageType.Error);
		Assert.Equal("details", error.ChatViewMessage.ExceptionMessage);

		var third = await host.Generate("once more");
		await vm.ProcessMessage(new GenerateXamlResponseMessage(third.GenerationRequestId) { Canceled = true });
		Assert.Equal("Generation has been canceled", vm.ChatMessages.Last().ChatViewMessage.Text);
		Assert.False(vm.IsGenerating);
	});

	[Fact]
	public Task NewChat_ResetsAtOnce_OrAfterTheHostConfirmsWhileGenerating() => UiThread.Run(async () =>
	{
		var host = new Host();
		var vm = host.ViewModel;
		await host.Generate("first");
		vm.StartNewCommand.Execute(null);
		Assert.Single(host.Sent<ConfirmNewChatRequestMessage>());
		Assert.NotEqual([ChatMessageType.Welcome], vm.ChatMessages.Select(m => m.ChatViewMessage.Type));

		await vm.ProcessMessage(new ConfirmNewChatResponseMessage(false));
		Assert.True(vm.IsGenerating);
		await vm.ProcessMessage(new ConfirmNewChatResponseMessage(true));
		Assert.Equal([ChatMessageType.Welcome], vm.ChatMessages.Select(m => m.ChatViewMessage.Type));
		Assert.Equal([AgentContextOptions.Prompt], Chips(vm));
		Assert.Single(host.Sent<CancelGenerateXamlMessage>());
	});

	[Fact]
	public Task ChipRules_ExcludeEachOther_ImagesRepeat_AndTheFlyoutCloses() => UiThread.Run(async () =>
	{
		var host = new Host();
		var vm = host.ViewModel;
		var closed = 0;
		vm.CloseFlyoutRequested += (_, _) => closed++;
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(host.Option(AgentContextOptions.ViewModelType)));
		Assert.DoesNotContain(vm.AvailableContextOptions, c => c.AgentContext.Option == AgentContextOptions.ViewModelType);
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(new ChipViewModel(new AgentContext(AgentContextOptions.ViewModelCode, "MainViewModel"))));
		Assert.Equal([AgentContextOptions.Prompt, AgentContextOptions.ViewModelCode], Chips(vm));
		Assert.Equal(2, closed);

		var image = new AgentContext(AgentContextOptions.Image, "Image", "a.png", [1, 2, 3], "image/png");
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(new ChipViewModel(image)));
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(new ChipViewModel(image)));
		Assert.Equal(2, Chips(vm).Count(o => o == AgentContextOptions.Image));
		Assert.Contains(vm.AvailableContextOptions, c => c.AgentContext.Option == AgentContextOptions.Image);

		var preview = await host.Generate("x");
		await host.Answer(preview);
		Assert.Contains(AgentContextOptions.XamlSelection, Chips(vm));
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(host.Option(AgentContextOptions.ViewType)));
		Assert.DoesNotContain(AgentContextOptions.XamlSelection, Chips(vm));

		vm.ItemRemovedCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(vm.GenerationContext.First(c => c.AgentContext.Option == AgentContextOptions.ViewType)));
		Assert.False(vm.GenerationContextEmpty);
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(host.Option(AgentContextOptions.ViewType)));
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(host.Option(AgentContextOptions.ViewModelType)));
		Assert.Equal([AgentContextOptions.ViewModelCode, AgentContextOptions.Image], vm.AvailableContextOptions.Select(c => c.AgentContext.Option));
	});

	[Fact]
	public Task SelectApplyAndRepeat_WorkOnTheChosenItem() => UiThread.Run(async () =>
	{
		var host = new Host();
		var vm = host.ViewModel;
		vm.AddContextOptionCommand.Execute(new Uno.Toolkit.UI.ChipItemEventArgs(host.Option(AgentContextOptions.ViewModelType)));
		var request = await host.Generate("a card");
		await host.Answer(request, "<Grid>card</Grid>");
		var preview = vm.ChatMessages.Single(m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview);

		vm.ToggleSelectChatItemCommand.Execute(preview);
		Assert.False(preview.IsSelected);
		Assert.DoesNotContain(AgentContextOptions.XamlSelection, Chips(vm));
		var cleans = host.Sent<CleanPreviewGeneratedXamlMessage>().Length;
		Assert.True(cleans > 0);
		vm.ToggleSelectChatItemCommand.Execute(preview);
		Assert.True(preview.IsSelected);
		Assert.Contains(AgentContextOptions.XamlSelection, Chips(vm));
		vm.RemoveContextOptionCommand.Execute(vm.GenerationContext.Single(c => c.AgentContext.Option == AgentContextOptions.XamlSelection));
		Assert.DoesNotContain(AgentContextOptions.XamlSelection, Chips(vm));
		vm.ToggleSelectChatItemCommand.Execute(preview);

		vm.ApplySelectChatItemCommand.Execute("#1");
		Assert.Equal("<Grid>card</Grid>", Assert.Single(host.Sent<InsertGeneratedXamlMessage>()).Xaml);

		vm.RepeatUserMessageCommand.Execute(vm.ChatMessages.First(m => m.ChatViewMessage.Type == ChatMessageType.User));
		Assert.Equal("a card", vm.UserPromptText);
		Assert.Equal([AgentContextOptions.Prompt, AgentContextOptions.ViewModelType], Chips(vm));

		await host.Generate("busy");
		vm.ToggleSelectChatItemCommand.Execute(preview);
		Assert.True(preview.IsSelected);
	});

	[Fact]
	public Task SecondWindow_AsksForTheChat_AndGetsHistoryChipsPromptAndSelection() => UiThread.Run(async () =>
	{
		var host = new Host();
		var first = host.ViewModel;
		var request = await host.Generate("a header");
		await host.Answer(request);
		first.UserPromptText = "draft";

		var second = new ChatViewModel(new ConsoleAnalyticsService()) { IsExternal = true };
		host.Broker.Register(second);
		await UiThread.Until(() => second.ChatMessages.Count == first.ChatMessages.Count);
		Assert.Equal(first.ChatMessages.Select(m => m.ChatViewMessage.Text), second.ChatMessages.Select(m => m.ChatViewMessage.Text));
		Assert.Equal(Chips(first), Chips(second));
		Assert.Equal("draft", second.UserPromptText);
		Assert.True(second.ChatMessages.Single(m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview).IsSelected);
	});

	[Fact]
	public Task GenerateAndCancel_RoundTripThroughTheServerStandIn() => UiThread.Run(async () =>
	{
		var host = new Host();
		var vm = host.ViewModel;
		_ = new GenerationServer(host.Broker, TimeSpan.FromMilliseconds(100));
		await host.Generate("a profile page");
		await UiThread.Until(() => vm.ChatMessages.Any(m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview));
		var preview = vm.ChatMessages.Single(m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview);
		Assert.Contains("a profile page", preview.ChatViewMessage.XAML);
		Assert.NotNull(preview.ImageSource);
		Assert.Equal(1, vm.CreditsUsed);

		vm.UserPromptText = "slow";
		vm.GenerateCommand.Execute(null);
		vm.CancelCommand.Execute(null);
		Assert.False(vm.IsGenerating);
		Assert.Equal("Canceled...", vm.ChatMessages.Last().ChatViewMessage.Text);
		await UiThread.Until(() => vm.ChatMessages.Last().ChatViewMessage.Type == ChatMessageType.Canceled);
		Assert.Single(vm.ChatMessages, m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview);
	});
}
