/*
 * Drives a chat panel that asks for generated XAML. The user builds a prompt and a set of context
 * chips in GenerationContext. Generate sends a request through the broker, and the progress and
 * response messages that come back through ProcessMessage add System, Error, Canceled or
 * XamlPreview entries to ChatMessages. Each request is stamped with CurrentGenerationRequestId,
 * and replies carrying any other id are dropped. An arriving preview becomes the single
 * XamlSelection chip and is sent to the designer for preview; the user can then select, deselect,
 * apply or copy it. An internal and an external instance (IsExternal) keep each other in sync by
 * exchanging ChatStateRequestMessage and ChatStateResponseMessage.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.System;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage;
using Windows.Storage.Pickers;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Windows.Storage.Streams;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Logic.Abstractions;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Chat
{
	[Microsoft.UI.Xaml.Data.Bindable]
	internal sealed partial class ChatViewModel : BaseToolWindowViewModel
	{
		#region Observable Properties

		[ObservableProperty]
		private bool _chatModeActive;

		/// <summary>
		/// Set by Generate and cleared by a matching response or by Cancel. Context and state
		/// messages overwrite it directly. Most commands below return early while it is true.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsNotGenerating))]
		private bool _isGenerating;

		/// <summary>
		/// CheckJsonReflectionEnabled clears this when reflection is off.
		/// ProcessContextOptionChangedMessage sets it back to the inverse of the warning flag, so
		/// generation stays disabled while the warning shows.
		/// </summary>
		[ObservableProperty]
		private bool _isGenerateEnabled;

		[ObservableProperty]
		private bool _isJsonReflectionWarningVisible;

		[ObservableProperty]
		private string? _userPromptText;

		/// <summary>
		/// Request id of the preview that is currently selected, or null when none is. Every change
		/// re-marks IsSelected on all chat messages through the hook below.
		/// </summary>
		[ObservableProperty]
		private Guid? _currentSelectedGenerationRequestId;

		/// <summary>
		/// Sets IsSelected to true on each message stamped with the new id and to false on all
		/// others. With null, only messages whose own id is also null stay selected.
		/// </summary>
		partial void OnCurrentSelectedGenerationRequestIdChanged(Guid? value)
		{
			foreach (var message in ChatMessages)
			{
				message.IsSelected = message.ChatViewMessage.GenerationRequestId == value;
			}
		}

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(CreditsUsedText))]
		private double _creditsUsed;

		/// <summary>
		/// Both type names come from ContextOptionChangedMessage. They shape the welcome texts and
		/// decide which chips BuildAvailableContextOptions offers.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(WelcomeMainText))]
		[NotifyPropertyChangedFor(nameof(WelcomeContextText))]
		[NotifyPropertyChangedFor(nameof(WelcomeHasContext))]
		[NotifyPropertyChangedFor(nameof(WelcomeContextSecondLineText))]
		private string? _insertionViewTypeName;

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(WelcomeMainText))]
		[NotifyPropertyChangedFor(nameof(WelcomeContextText))]
		[NotifyPropertyChangedFor(nameof(WelcomeHasContext))]
		[NotifyPropertyChangedFor(nameof(WelcomeContextSecondLineText))]
		private string? _insertionViewModelTypeName;

		#endregion

		/// <summary>
		/// Full set of offerable chips, rebuilt on each context change; AvailableContextOptions
		/// filters it against what is already chosen.
		/// </summary>
		private IReadOnlyCollection<ChipViewModel> _availableOptions = [];
		protected override Tools Tool => Tools.Chat;
		private IAnalyticsService Analytics { get; }
		public bool IsExternal { get; set; }
		/// <summary>
		/// Hides every option whose kind is already in GenerationContext, except Image, which can
		/// be added any number of times. For example, with a ViewModelType chip chosen,
		/// ViewModelType disappears from the list but ViewModelCode stays, because it is a
		/// different Option.
		/// </summary>
		public IReadOnlyCollection<ChipViewModel> AvailableContextOptions => [.. _availableOptions.Where(x => x.AgentContext.Option == AgentContextOptions.Image || !GenerationContext.Any(y => y.AgentContext.Option == x.AgentContext.Option))];
		/// <summary>
		/// Stamped on every appended message and on the outgoing request. It is replaced by
		/// InitializeChatMessages and Generate, and by context or state messages coming from
		/// another instance.
		/// </summary>
		private Guid CurrentGenerationRequestId { get; set; }
		public ObservableCollection<ChatMessage> ChatMessages { get; } = new();
		public ObservableCollection<ChipViewModel> GenerationContext { get; } = new();
		public bool IsNotGenerating => !IsGenerating;

		/// <summary>
		/// BuildAvailableContextOptions always adds an Image option, and Image is never filtered
		/// out, so this is true only until the first ContextOptionChangedMessage has been
		/// processed.
		/// </summary>
		public bool GenerationContextEmpty => !AvailableContextOptions.Any();

		/// <summary>
		/// Formats with one decimal in the current culture, so 3.14159 shows as "3.1". A value of
		/// zero or below gives null.
		/// </summary>
		public string? CreditsUsedText => CreditsUsed > 0 ? CreditsUsed.ToString("F1") : null;

		/// <summary>
		/// With view "MainPage" and view model "MainViewModel" this yields "Generate XAML for
		/// MainPage with MainViewModel as the DataContext. Add a prompt if you'd like, and press";
		/// with neither name set it yields "Generate XAML. Add a prompt if you'd like, and press".
		/// </summary>
		public string WelcomeMainText
		{
			get
			{
				var text = "Generate XAML";
				var viewType = string.Empty;
				if (!string.IsNullOrEmpty(InsertionViewTypeName))
				{
					viewType += $" for {InsertionViewTypeName}";
				}
				if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
				{
					viewType += $" with {InsertionViewModelTypeName} as the DataContext";
				}
				return text + viewType + ". Add a prompt if you'd like, and press";
			}
		}

		/// <summary>
		/// The view-model name wins over the view name when both are set.
		/// </summary>
		public string? WelcomeContextText
		{
			get
			{
				if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
				{
					return $"You can add context like {InsertionViewModelTypeName} anytime using";
				}
				if (!string.IsNullOrEmpty(InsertionViewTypeName))
				{
					return $"You can add context like {InsertionViewTypeName} anytime using";
				}
				return "You can add context anytime using";
			}
		}

		/// <summary>
		/// Only shown when a view-model type is known; otherwise null.
		/// </summary>
		public string? WelcomeContextSecondLineText
		{
			get
			{
				if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
				{
					return $"Use {InsertionViewModelTypeName} (type only) to keep your data private";
				}
				return null;
			}
		}

		public bool WelcomeHasContext => !string.IsNullOrEmpty(InsertionViewModelTypeName) || !string.IsNullOrEmpty(InsertionViewTypeName);

		/// <summary>
		/// Adds the chat-specific message type names handled in ProcessMessage to the base list.
		/// </summary>
		public override string[] SupportedMessageNames =>
			
						[
							.. base.SupportedMessageNames,
							typeof(ContextOptionChangedMessage).Name,
							typeof(GenerateXamlResponseMessage).Name,
							typeof(GenerateXamlProgressMessage).Name,
							typeof(ConfirmNewChatResponseMessage).Name,
							typeof(ChatStateResponseMessage).Name,
							typeof(ChatStateRequestMessage).Name,
							typeof(HotDesignToolingRequestMessage).Name
						];

		/// <summary>
		/// AvailableContextOptions and GenerationContextEmpty are computed from GenerationContext
		/// and have no backing fields, so every chip add or removal raises their change
		/// notifications here.
		/// </summary>
		public ChatViewModel(IAnalyticsService analytics)
		{
			Analytics = analytics;
			GenerationContext.CollectionChanged += (_, _) =>
			{
				OnPropertyChanged(nameof(AvailableContextOptions));
				OnPropertyChanged(nameof(GenerationContextEmpty));
			};
		}

		/// <summary>
		/// When preserveGenerationState is true, a running generation, its messages and its chips
		/// are all kept. ProcessContextOptionChangedMessage passes true when the new context
		/// reports a generation in progress.
		/// </summary>
		protected override void Initialize(bool preserveGenerationState = false)
		{
			ResetChat(preserveGenerationState);
			// The external window shows the chat of the panel that is already open.
			if (IsExternal)
			{
				RequestChatState();
			}
		}

		/// <summary>
		/// Cancel runs before the reset, so the backend is told to stop. Its "Canceled..." entry is
		/// then wiped by InitializeChatMessages, leaving a single Welcome under a fresh request id
		/// and only the Prompt chip. The analytics event is tracked even when state is preserved.
		/// </summary>
		private void ResetChat(bool preserveGenerationState = false)
		{
			CheckJsonReflectionEnabled();
			if (IsGenerating && !preserveGenerationState)
			{
				Cancel();
			}
			if (!preserveGenerationState)
			{
				CleanPreviewGeneratedXaml();
				InitializeChatMessages();
				InitializeGenerationContext();
			}

			Analytics.TrackEvent(AnalyticsEvent.ChatInitialize);
		}

		/// <summary>
		/// Turns on the warning and disables Generate when JsonSerializer has reflection turned
		/// off. This method never re-enables Generate. If reading the flag throws, the warning is
		/// hidden and IsGenerateEnabled is left unchanged.
		/// </summary>
		private void CheckJsonReflectionEnabled()
		{
			try
			{
				var enabled = JsonSerializer.IsReflectionEnabledByDefault;
				IsJsonReflectionWarningVisible = !enabled;
				if (!enabled)
				{
					IsGenerateEnabled = false;
				}
			}
			catch
			{
				IsJsonReflectionWarningVisible = false;
			}
		}

		/// <summary>
		/// The Prompt chip is a placeholder. Context counts, analytics, sync and user-message
		/// snapshots all skip it.
		/// </summary>
		private void InitializeGenerationContext()
		{
			GenerationContext.Clear();
			GenerationContext.Add(new ChipViewModel(new AgentContext(AgentContextOptions.Prompt, null)));
		}

		/// <summary>
		/// The new id is made before the Welcome entry so that entry carries it; this lets Generate
		/// remove the Welcome by type and id.
		/// </summary>
		private void InitializeChatMessages()
		{
			CurrentGenerationRequestId = Guid.NewGuid();
			ChatMessages.Clear();
			ChatMessages.Add(new ChatMessage(new ChatViewMessage(ChatMessageType.Welcome, CurrentGenerationRequestId)));
		}

		/// <summary>
		/// Welcome and progress entries of the previous request are removed before a new id is
		/// made. The User entry, the request and all later replies then share that new id. The User
		/// entry captures the non-Prompt chips before the Image chips are cleared.
		/// </summary>
		[RelayCommand]
		private void Generate()
		{
			this.Log().LogInformation("User interaction: Generate XAML (PromptLength: {PromptLength}, ContextOptionsCount: {ContextCount})",
				UserPromptText?.Length ?? 0,
				GenerationContext.Count(x => x.AgentContext.Option != AgentContextOptions.Prompt));
			RemoveChatMessages(ChatMessageType.Welcome, CurrentGenerationRequestId);
			RemoveChatMessages(ChatMessageType.System, CurrentGenerationRequestId);
			CurrentGenerationRequestId = Guid.NewGuid();
			var options = GenerationContext.AsOptions(UserPromptText ?? string.Empty);
			AppendUserChatText(options, string.IsNullOrEmpty(UserPromptText) ? null : UserPromptText);
			var message = new GenerateXamlRequestMessage(options, CurrentGenerationRequestId);
			BrokerRegistration.SendMessage(message);
			Analytics.TrackEvent(AnalyticsEvent.Generate,
				("PromptLength", (UserPromptText?.Length ?? 0).ToString(CultureInfo.InvariantCulture)),
				("ContextOptionsCount", GenerationContext.Count(x => x.AgentContext.Option != AgentContextOptions.Prompt).ToString(CultureInfo.InvariantCulture)),
				("ImageCount", GenerationContext.Count(x => x.AgentContext.Option == AgentContextOptions.Image).ToString(CultureInfo.InvariantCulture)));

			IsGenerating = true;
			// Only the Image chips present at send time are captured. The enqueued callback runs
			// after this method returns, clearing the prompt box and those images then; chips
			// added afterwards are kept.
			var imagesToClear = GenerationContext.Where(x => x.AgentContext.Option == AgentContextOptions.Image).ToList();

			global::Windows.System.DispatcherQueue.GetForCurrentThread().TryEnqueue(() =>
			{
				UserPromptText = string.Empty;
				foreach (var image in imagesToClear)
				{
					GenerationContext.Remove(image);
				}
			});
		}

		/// <summary>
		/// Removes entries of the given type that are stamped with the given request id.
		/// </summary>
		private void RemoveChatMessages(ChatMessageType type, Guid generationRequestId) =>
			ChatMessages.Remove(e => e.ChatViewMessage.Type == type && e.ChatViewMessage.GenerationRequestId == generationRequestId);

		/// <summary>
		/// The "Canceled..." text goes through the System upsert in AppendMessage. It overwrites an
		/// existing progress line for the current request instead of adding a new one.
		/// </summary>
		[RelayCommand]
		internal void Cancel()
		{
			this.Log().LogInformation("User interaction: Cancel XAML generation");
			CleanPreviewGeneratedXaml();
			BrokerRegistration.SendMessage<CancelGenerateXamlMessage>();
			AppendSystemMessage("Canceled...");
			IsGenerating = false;
			Analytics.TrackEvent(AnalyticsEvent.CancelGenerateXaml);
		}

		/// <summary>
		/// Only Enter together with the shortcut modifier triggers generation. Plain Enter is left
		/// unhandled and reaches the text box.
		/// </summary>
		[RelayCommand]
		private void GenerateKeyDown(Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
		{
			if (e.Key == VirtualKey.Enter && VirtualKeyHelper.IsShortcutKeyDown())
			{
				Generate();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Base handling runs first. Message types not listed below are ignored here.
		/// </summary>
		public override async Task ProcessMessage(IHotDesignMessage message)
		{
			await base.ProcessMessage(message);

			switch (message)
			{
				case ContextOptionChangedMessage cocm:
					ProcessContextOptionChangedMessage(cocm);
					break;

				case GenerateXamlResponseMessage gxrm:
					ProcessGenerateXamlResponseMessage(gxrm);
					break;

				case GenerateXamlProgressMessage gxpm:
					ProcessGenerateXamlProgressMessage(gxpm);
					break;

				case ConfirmNewChatResponseMessage cncrm:
					ProcessConfirmNewChatResponseMessage(cncrm);
					break;

				case HotDesignToolingRequestMessage hdtrm:
					ProcessHotDesignToolingRequestMessage(hdtrm);
					break;

				case ChatStateResponseMessage cssm:
					ProcessChatStateSyncMessage(cssm);
					break;

				case ChatStateRequestMessage:
					BroadcastChatState();
					break;
			}
		}

		/// <summary>
		/// Answers a tooling request only when it targets this kind of instance, external or
		/// internal.
		/// </summary>
		private void ProcessHotDesignToolingRequestMessage(HotDesignToolingRequestMessage hdtrm)
		{
			var option = (IsExternal ?
							ToolingOption.External : ToolingOption.Internal);
			if (hdtrm.Option == option)
			{
				BroadcastChatState();
			}
		}

		/// <summary>
		/// The reply to the confirmation that StartNew asks for while a generation runs; declining
		/// leaves the chat as it is.
		/// </summary>
		private void ProcessConfirmNewChatResponseMessage(ConfirmNewChatResponseMessage cncrm)
		{
			if (cncrm.Confirmed)
			{
				StartNewInternal();
			}
		}

		/// <summary>
		/// A chat holding only the Welcome entry counts as empty, so BroadcastChatState sends
		/// nothing for it.
		/// </summary>
		private bool HasMeaningfulChatHistory()
		{
			return ChatMessages.Any(m => m.ChatViewMessage.Type != ChatMessageType.Welcome);
		}

		/// <summary>
		/// The name comparison runs before the fields are overwritten. If the names are unchanged,
		/// only credits, the generating flag and the available chips are refreshed. If they differ,
		/// Initialize resets the chat, keeping it when a generation is in progress.
		/// </summary>
		private void ProcessContextOptionChangedMessage(ContextOptionChangedMessage cocm)
		{
			var initialize = InsertionViewTypeName != cocm.ViewTypeName ||
							 InsertionViewModelTypeName != cocm.ViewModelTypeName;

			CreditsUsed = cocm.CreditsUsed;
			InsertionViewTypeName = cocm.ViewTypeName;
			InsertionViewModelTypeName = cocm.ViewModelTypeName;
			IsGenerating = cocm.GenerationInProgress;
			// Adopting the running request's id stops its replies from being discarded as stale;
			// Guid.Empty counts as no id.
			if (cocm.GenerationInProgress && cocm.GenerationRequestId is { } requestId && requestId != Guid.Empty)
			{
				CurrentGenerationRequestId = requestId;
			}

			_availableOptions = BuildAvailableContextOptions();

			IsGenerateEnabled = !IsJsonReflectionWarningVisible;

			if (initialize)
			{
				Initialize(cocm.GenerationInProgress);
			}
		}

		private void RequestChatState()
		{
			BrokerRegistration?.SendMessage(new ChatStateRequestMessage());
		}

		/// <summary>
		/// The order is ViewModelType, ViewModelCode, ViewType, then Image. Image is always
		/// present, whatever names are known.
		/// </summary>
		private IReadOnlyCollection<ChipViewModel> BuildAvailableContextOptions()
		{
			var options = new List<ChipViewModel>();

			if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
			{
				options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.ViewModelType, InsertionViewModelTypeName)));
				options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.ViewModelCode, InsertionViewModelTypeName)));
			}

			if (!string.IsNullOrEmpty(InsertionViewTypeName))
			{
				options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.ViewType, InsertionViewTypeName)));
			}

			options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.Image, "Image")));

			return options;
		}

		/// <summary>
		/// The progress line is removed first. Then an error wins over a cancel, which wins over a
		/// preview. A preview needs both a thread id and bitmap bytes; with neither error, cancel
		/// nor both of these, nothing is appended.
		/// </summary>
		private void ProcessGenerateXamlResponseMessage(GenerateXamlResponseMessage gxrm)
		{
			if (gxrm.GenerationRequestId != CurrentGenerationRequestId)
			{
				// This is a stale generation from a previous generation request
				return;
			}

			RemoveChatMessages(ChatMessageType.System, gxrm.GenerationRequestId);
			// The generation is over before the preview is appended, so the new preview is sent
			// to the designer.
			IsGenerating = false;

			if (gxrm.ErrorMessage is { } errorMessage)
			{
				AppendErrorMessage(errorMessage, gxrm.ErrorDetails);
			}
			else if (gxrm.Canceled)
			{
				AppendCancelMessage("Generation has been canceled");
			}
			else if (gxrm.GenerationThreadId is { } generationThreadId && gxrm.BitmapBytes is { } renderBytes)
			{
				// Uses the message's ImageSource when it is one; otherwise decodes the bitmap
				// bytes at the given pixel size.
				var imageSource = gxrm.ImageSource as ImageSource ?? BitmapHelper.LoadFromBytes(renderBytes, gxrm.PixelWidth, gxrm.PixelHeight, true);
				AppendXamlPreview(generationThreadId, gxrm.GeneratedXaml ?? string.Empty, imageSource, gxrm.BitmapBytes, gxrm.PixelWidth, gxrm.PixelHeight);
			}

			// Credits are updated for errors, cancels and previews alike, and also when no
			// preview could be built.
			CreditsUsed = gxrm.CreditUsed;
		}

		/// <summary>
		/// Progress text for the current request lands in its single System line, which
		/// AppendMessage keeps updating rather than duplicating.
		/// </summary>
		private void ProcessGenerateXamlProgressMessage(GenerateXamlProgressMessage gxpm)
		{
			if (gxpm.GenerationRequestId != CurrentGenerationRequestId)
			{
				// This is a stale generation from a previous generation request
				return;
			}
			AppendSystemMessage(gxpm.Text);
		}

		/// <summary>
		/// Replaces this instance's whole chat with the sender's. The selected id is set before the
		/// list is cleared, so the hook touches only the old entries; each rebuilt entry's
		/// IsSelected is set explicitly. An image is rebuilt only when bytes, width and height are
		/// all present.
		/// </summary>
		private void ProcessChatStateSyncMessage(ChatStateResponseMessage cssm)
		{
			CurrentGenerationRequestId = cssm.CurrentGenerationRequestId;
			CurrentSelectedGenerationRequestId = cssm.CurrentSelectedGenerationRequestId;

			IsGenerating = cssm.IsGenerating;
			UserPromptText = cssm.UserPromptText;

			ChatMessages.Clear();
			foreach (var chatViewMessage in cssm.ChatViewMessages)
			{
				var chatMessage = new ChatMessage(new ChatViewMessage(
					chatViewMessage.Type,
					chatViewMessage.GenerationRequestId,
					chatViewMessage.GenerationThreadId,
					chatViewMessage.Text,
					chatViewMessage.XAML,
					chatViewMessage.ExceptionMessage,
					chatViewMessage.AgentContextOptions,
					chatViewMessage.XamlGenerationOptions,
					chatViewMessage.BitmapBytes,
					chatViewMessage.PixelWidth,
					chatViewMessage.PixelHeight));
				chatMessage.IsSelected = chatViewMessage.GenerationRequestId == cssm.CurrentSelectedGenerationRequestId;

				if (chatViewMessage.BitmapBytes is { } bytes && chatViewMessage.PixelWidth is { } width && chatViewMessage.PixelHeight is { } height)
				{
					chatMessage.ImageSource = BitmapHelper.LoadFromBytes(bytes, width, height, true);
				}

				ChatMessages.Add(chatMessage);
			}

			GenerationContext.Clear();
			// The sort key puts Prompt at 0 and everything else at 1. OrderBy is stable, so the
			// other chips keep their received order.
			var sortedChatContextOptions = cssm.AgentContexts.OrderBy(e => e.Option != AgentContextOptions.Prompt ? 1 : 0);
			foreach (var chatContextOption in sortedChatContextOptions)
			{
				ChipViewModel chipViewModel = new ChipViewModel(new AgentContext
					(
						chatContextOption.Option,
						chatContextOption.ContextValue,
						chatContextOption.ImageFileName,
						chatContextOption.ImageData,
						chatContextOption.ImageMimeType,
						chatContextOption.GenerationThreadId,
						chatContextOption.GenerationRequestId,
						chatContextOption.Text,
						chatContextOption.XAML
					));
				GenerationContext.Add(chipViewModel);
			}

			// CreateChatStateSyncMessage never sends the Prompt chip, so in that case it is
			// recreated here at the front.
			var hasPromptOption = GenerationContext.Any(c => c.AgentContext.Option == AgentContextOptions.Prompt);
			if (!hasPromptOption)
			{
				GenerationContext.Insert(0, new ChipViewModel(new AgentContext(AgentContextOptions.Prompt, null)));
			}
		}

		/// <summary>
		/// Builds a snapshot for the other instance. Prompt chips are left out, and message images
		/// travel only as bytes and pixel sizes, since the ImageSource is not copied. Context
		/// recorded on messages is trimmed by GetChatContextOptions.
		/// </summary>
		public ChatStateResponseMessage CreateChatStateSyncMessage()
		{
			var chatViewMessages = ChatMessages.Select(m =>
				new ChatViewMessage(
					m.ChatViewMessage.Type,
					m.ChatViewMessage.GenerationRequestId,
					m.ChatViewMessage.GenerationThreadId,
					m.ChatViewMessage.Text,
					m.ChatViewMessage.XAML,
					m.ChatViewMessage.ExceptionMessage,
					GetChatContextOptions(m),
					m.ChatViewMessage.XamlGenerationOptions,
					m.ChatViewMessage.BitmapBytes,
					m.ChatViewMessage.PixelWidth,
					m.ChatViewMessage.PixelHeight)).ToList();

			var agentContexts = GenerationContext
				.Where(c => c.AgentContext.Option != AgentContextOptions.Prompt)
				.Select(c => new AgentContext
				(
					c.AgentContext.Option,
					c.AgentContext.ContextValue,
					c.AgentContext.ImageFileName,
					c.AgentContext.ImageData,
					c.AgentContext.ImageMimeType,
					c.AgentContext.GenerationThreadId,
					c.AgentContext.GenerationRequestId,
					c.AgentContext.Text,
					c.AgentContext.XAML))
				.ToList();

			return new ChatStateResponseMessage(chatViewMessages, agentContexts, CurrentGenerationRequestId, CurrentSelectedGenerationRequestId,
				IsGenerating, UserPromptText);
		}

		/// <summary>
		/// Keeps only option, value and image name, data and MIME type, dropping thread and request
		/// ids, text and XAML. Returns null when the message recorded no context.
		/// </summary>
		private static List<AgentContext>? GetChatContextOptions(ChatMessage m)
		{
			return m.ChatViewMessage.AgentContextOptions?
				.Select(c => new AgentContext(
					c.Option,
					c.ContextValue,
					c.ImageFileName,
					c.ImageData,
					c.ImageMimeType))
				.ToList();
		}

		public void BroadcastChatState()
		{
			if (HasMeaningfulChatHistory())
			{
				var broadcast = CreateChatStateSyncMessage();
				BrokerRegistration?.SendMessage(broadcast);
			}
		}

		/// <summary>
		/// Every entry is stamped with CurrentGenerationRequestId. User entries record the
		/// non-Prompt chips so RepeatUserMessage can restore them. XamlPreview entries become
		/// selected and are then upserted as the XamlSelection chip. System entries update the
		/// current request's existing line instead of adding another.
		/// </summary>
		private void AppendMessage(
				ChatMessageType type,
				string? text = null,
				string? xaml = null,
				ImageSource? imageSource = null,
				Guid? generationThreadId = null,
				XamlGenerationOptions? options = null,
				string? exception = null,
				byte[]? bytes = null,
				int? pixelWidth = null,
				int? pixelHeight = null)
		{
			IReadOnlyList<AgentContext>? agentContexts = null;
			if (type == ChatMessageType.User)
			{
				var context = new List<AgentContext>();
				context.AddRange(GenerationContext
					.Where(x => x.AgentContext.Option != AgentContextOptions.Prompt)
					.Select(c => c.AgentContext));
				agentContexts = context;
			}
			if (type == ChatMessageType.XamlPreview)
			{
				// The label counts existing previews plus one, so with two previews already shown
				// the new one is "#3". ApplySelectChatItem later finds previews by this label.
				var previewCount = ChatMessages.Count(m => m.ChatViewMessage.Type == ChatMessageType.XamlPreview) + 1;
				text = $"#{previewCount}";
				CurrentSelectedGenerationRequestId = CurrentGenerationRequestId;
			}

			var chatMessage = new ChatMessage(new ChatViewMessage(type, CurrentGenerationRequestId, generationThreadId, text, xaml, exception, agentContexts, options, bytes, pixelWidth, pixelHeight))
			{
				ImageSource = imageSource,
				IsSelected = type == ChatMessageType.XamlPreview
			};
			if (type == ChatMessageType.System)
			{
				// The record is replaced with an edited copy rather than mutated, and the
				// text-only change returns without adding an entry.
				if (ChatMessages.FirstOrDefault(e => e.ChatViewMessage.Type == ChatMessageType.System && e.ChatViewMessage.GenerationRequestId == CurrentGenerationRequestId) is { } systemMessage)
				{
					systemMessage.ChatViewMessage = systemMessage.ChatViewMessage with { Text = chatMessage.ChatViewMessage.Text };
					return;
				}
			}
			ChatMessages.Add(chatMessage);
			if (chatMessage.ChatViewMessage.Type == ChatMessageType.XamlPreview)
			{
				UpsertSelectionContextXamlPreview(chatMessage);
			}
		}

		private void AppendXamlPreview(Guid generationThreadId, string xaml, ImageSource? imageSource, byte[] bytes, int width, int height)
		{
			AppendMessage(ChatMessageType.XamlPreview, generationThreadId: generationThreadId, xaml: xaml,
				imageSource: imageSource, bytes: bytes, pixelWidth: width, pixelHeight: height);
		}

		private void AppendUserChatText(XamlGenerationOptions options, string? message)
		{
			AppendMessage(ChatMessageType.User, text: message, options: options);
		}

		private void AppendSystemMessage(string text)
		{
			AppendMessage(ChatMessageType.System, text: text);
		}

		private void AppendErrorMessage(string text, string? exception)
		{
			AppendMessage(ChatMessageType.Error, text: text, exception: exception);
		}

		private void AppendCancelMessage(string text)
		{
			AppendMessage(ChatMessageType.Canceled, text: text);
		}

		/// <summary>
		/// Only acts for a preview with thread id, request id and non-empty XAML. A selection chip
		/// already pointing at the same request ends the method, so no preview is resent. Otherwise
		/// it replaces the old selection, drops any ViewType chip (the two are exclusive, as in
		/// AddContextOption), and previews unless a generation is running.
		/// </summary>
		private void UpsertSelectionContextXamlPreview(ChatMessage message)
		{
			if (message.ChatViewMessage.GenerationThreadId is { } generationThreadId &&
				message.ChatViewMessage.GenerationRequestId is { } generationRequestId && message.ChatViewMessage.XAML is { Length: > 0 })
			{
				if (GenerationContext.FirstOrDefault(c => c.AgentContext.Option == AgentContextOptions.XamlSelection) is { } previousSelection)
				{
					var agentContext = previousSelection.AgentContext;
					if (agentContext is not null && agentContext.GenerationRequestId == message.ChatViewMessage.GenerationRequestId)
					{
						return;
					}
					GenerationContext.Remove(previousSelection);
				}

				GenerationContext.Remove(c => c.AgentContext.Option == AgentContextOptions.ViewType);

				GenerationContext.Add(new ChipViewModel(new AgentContext(
					AgentContextOptions.XamlSelection,
					message.ChatViewMessage.Text,
					generationThreadId: message.ChatViewMessage.GenerationThreadId,
					generationRequestId: message.ChatViewMessage.GenerationRequestId,
					text: message.ChatViewMessage.Text,
					xaml: message.ChatViewMessage.XAML)));

				if (IsGenerating)
				{
					return;
				}
				PreviewGeneratedXaml(generationThreadId, message.ChatViewMessage.XAML, generationRequestId);
			}
		}

		private void PreviewGeneratedXaml(Guid generationThreadId, string xaml, Guid generationRequestId)
		{
			this.Log().LogInformation("User interaction: Preview generated XAML (ThreadId: {ThreadId}, XamlLength: {XamlLength})", generationThreadId, xaml?.Length ?? 0);
			var previewMessage = PreviewGeneratedXamlMessage.Create(generationThreadId, xaml, generationRequestId);
			BrokerRegistration.SendMessage(previewMessage);
		}

		/// <summary>
		/// Clearing the selected id also unselects every chat entry through the change hook.
		/// </summary>
		private void CleanPreviewGeneratedXaml()
		{
			CurrentSelectedGenerationRequestId = null;
			var cleanPreviewXaml = CleanPreviewGeneratedXamlMessage.Create();
			BrokerRegistration.SendMessage(cleanPreviewXaml);
		}

		private void ApplyGeneratedXaml(string xaml)
		{
			this.Log().LogInformation("User interaction: Apply generated XAML (XamlLength: {XamlLength})", xaml?.Length ?? 0);
			var insertMessage = InsertGeneratedXamlMessage.Create(xaml);
			BrokerRegistration.SendMessage(insertMessage);
		}

		[RelayCommand]
		private void AddContextOption(Uno.Toolkit.UI.ChipItemEventArgs obj)
		{
			if (obj.Item is ChipViewModel item)
			{
				AddContextOption(item);
			}
		}

		/// <summary>
		/// ViewModelType and ViewModelCode exclude each other, so adding either first removes both
		/// kinds. ViewType removes ViewType and XamlSelection chips and clears the preview. An
		/// Image chip without data, such as the offered placeholder, opens the file picker instead
		/// of being added. Images carrying data, as from RepeatUserMessage, are added directly.
		/// </summary>
		private void AddContextOption(ChipViewModel item)
		{
			this.Log().LogInformation("User interaction: Add context option (OptionType: {OptionType})", item.AgentContext.Option);

			switch (item.AgentContext.Option)
			{
				case AgentContextOptions.ViewModelType or AgentContextOptions.ViewModelCode:
					GenerationContext.Remove(x => x.AgentContext.Option is AgentContextOptions.ViewModelType or AgentContextOptions.ViewModelCode);
					break;
				case AgentContextOptions.ViewType:
					GenerationContext.Remove(x => x.AgentContext.Option is AgentContextOptions.XamlSelection or AgentContextOptions.ViewType);
					CleanPreviewGeneratedXaml();
					break;
				case AgentContextOptions.Image:
					if (item.AgentContext.ImageData is { Length: > 0 })
					{
						break;
					}
					SelectImagesCommand.Execute(null);
					return;
			}

			GenerationContext.Add(item);
			Analytics.TrackEvent(AnalyticsEvent.ContextOptionAdded, ("OptionType", item.AgentContext.Option.ToString()));

			CloseFlyoutRequested?.Invoke(this, true);
		}

		/// <summary>
		/// Deselects when the message belongs to the selected request; otherwise selects it.
		/// </summary>
		[RelayCommand]
		private void ToggleSelectChatItem(ChatMessage message)
		{
			if (IsGenerating)
			{
				return;
			}
			if (CurrentSelectedGenerationRequestId == message.ChatViewMessage.GenerationRequestId)
			{
				RemoveSelectChatItem(message);
			}
			else
			{
				AddSelectChatItem(message);
			}
		}

		/// <summary>
		/// Ignores anything but XamlPreview entries. The selection id is set after the upsert, so
		/// the chip and the preview are in place when the selection hook runs.
		/// </summary>
		[RelayCommand]
		private void AddSelectChatItem(ChatMessage message)
		{
			if (IsGenerating)
			{
				return;
			}
			if (message is not null && message.ChatViewMessage is { Type: ChatMessageType.XamlPreview })
			{
				this.Log().LogInformation("User interaction: Select XAML preview (RequestId: {RequestId}, Version: {Version})", message.ChatViewMessage.GenerationRequestId, message.ChatViewMessage.Text ?? string.Empty);

				UpsertSelectionContextXamlPreview(message);

				CurrentSelectedGenerationRequestId = message.ChatViewMessage.GenerationRequestId;
				var version = message.ChatViewMessage.Text ?? string.Empty;
				Analytics.TrackEvent(AnalyticsEvent.PreviewSelected, ("PreviewVersion", version));
			}
		}

		/// <summary>
		/// Copies only while the shortcut modifier is held; a plain click does nothing.
		/// </summary>
		[RelayCommand]
		private void CopyXamlToClipboard(ChatMessage message)
		{
			if (!VirtualKeyHelper.IsShortcutKeyDown())
			{
				return;
			}
			if (message.ChatViewMessage.XAML is { } xaml)
			{
				var dataPackage = new DataPackage();
				dataPackage.SetText(xaml);
				Clipboard.SetContent(dataPackage);
			}
		}

		[RelayCommand]
		private void CopyExceptionToClipboard(ChatMessage message)
		{
			// Falls back to the entry's text when no exception message exists; an empty result
			// copies nothing.
			var text = message.ChatViewMessage.ExceptionMessage ?? message.ChatViewMessage.Text ?? string.Empty;
			if (!VirtualKeyHelper.IsShortcutKeyDown() || text is not { Length: > 0 })
			{
				return;
			}
			var dataPackage = new DataPackage();
			dataPackage.SetText(text);
			Clipboard.SetContent(dataPackage);
		}

		/// <summary>
		/// Restores the prompt and replaces all non-Prompt chips with the ones recorded on the
		/// message. Each goes through AddContextOption, so its exclusivity rules apply and
		/// CloseFlyoutRequested fires for each one.
		/// </summary>
		[RelayCommand]
		private void RepeatUserMessage(ChatMessage message)
		{
			if (IsGenerating)
			{
				return;
			}
			UserPromptText = message.ChatViewMessage.Text;
			GenerationContext.Remove(s => s.AgentContext.Option != AgentContextOptions.Prompt);
			foreach (var option in message.ChatViewMessage.AgentContextOptions ?? [])
			{
				AddContextOption(new ChipViewModel(option));
			}
		}

		/// <summary>
		/// The selection id is cleared first, and the chip matching this entry's thread, request
		/// and XAML is removed. The preview is cleared only if no XamlSelection chip remains.
		/// </summary>
		[RelayCommand]
		private void RemoveSelectChatItem(ChatMessage message)
		{
			if (IsGenerating)
			{
				return;
			}
			CurrentSelectedGenerationRequestId = null;
			if (message.ChatViewMessage.GenerationThreadId is { } threadId &&
				message.ChatViewMessage.GenerationRequestId is { } requestId && message.ChatViewMessage.XAML is { Length: > 0 } xaml)
			{
				var valueToRemove = GenerationContext.FirstOrDefault(c =>
								   c.AgentContext.GenerationThreadId == threadId &&
								   c.AgentContext.GenerationRequestId == requestId &&
								   c.AgentContext.XAML == xaml);

				if (valueToRemove is not null)
				{
					GenerationContext.Remove(valueToRemove);
				}
			}

			if (!GenerationContext.Any(s => s.AgentContext.Option == AgentContextOptions.XamlSelection))
			{
				CleanPreviewGeneratedXaml();
			}
		}

		[RelayCommand]
		private void ApplySelectChatItem(string text)
		{
			if (IsGenerating)
			{
				return;
			}
			// Takes the first message whose text equals the label and applies it only if that
			// message is a XamlPreview with XAML.
			if (ChatMessages.FirstOrDefault(c => c.ChatViewMessage.Text == text) is { } message
				&& message is { ChatViewMessage.Type: ChatMessageType.XamlPreview } && message.ChatViewMessage.XAML is { } xaml)
			{
				ApplyGeneratedXaml(xaml);
				Analytics.TrackEvent(AnalyticsEvent.PreviewApplied, ("PreviewVersion", text));
			}
		}

		/// <summary>
		/// A XamlSelection chip is removed alone, with the preview cleared; any other chip removes
		/// every chip of the same Option.
		/// </summary>
		[RelayCommand]
		private void RemoveContextOption(object item)
		{
			if (IsGenerating)
			{
				return;
			}
			if (item is ChipViewModel chipViewModel)
			{
				if (chipViewModel.AgentContext.Option == AgentContextOptions.XamlSelection)
				{
					CleanPreviewGeneratedXaml();
					GenerationContext.Remove(chipViewModel);
				}
				else
				{
					GenerationContext.Remove(c => c.AgentContext.Option == chipViewModel.AgentContext.Option);
				}
				Analytics.TrackEvent(AnalyticsEvent.ContextOptionRemoved, ("OptionType", chipViewModel.AgentContext.Option.ToString()));
			}
		}

		/// <summary>
		/// Same rules as RemoveContextOption, except that an Image chip removes only itself, so
		/// other images stay, and it logs FileRemoved instead of ContextOptionRemoved.
		/// </summary>
		[RelayCommand]
		private void ItemRemoved(Uno.Toolkit.UI.ChipItemEventArgs item)
		{
			if (IsGenerating)
			{
				return;
			}
			if (item.Item is ChipViewModel chipViewModel)
			{
				if (chipViewModel.AgentContext.Option == AgentContextOptions.XamlSelection)
				{
					CleanPreviewGeneratedXaml();
					GenerationContext.Remove(chipViewModel);
				}
				else if (chipViewModel.AgentContext.Option == AgentContextOptions.Image)
				{
					GenerationContext.Remove(chipViewModel);
					Analytics.TrackEvent(AnalyticsEvent.FileRemoved);
					return;
				}
				else
				{
					GenerationContext.Remove(c => c.AgentContext.Option == chipViewModel.AgentContext.Option);
				}
				Analytics.TrackEvent(AnalyticsEvent.ContextOptionRemoved, ("OptionType", chipViewModel.AgentContext.Option.ToString()));
			}
		}

		public event EventHandler<bool>? CloseFlyoutRequested;

		[RelayCommand]
		private void CloseFlyout()
		{
			CloseFlyoutRequested?.Invoke(this, true);
		}

		/// <summary>
		/// While generating, this only asks for confirmation through the broker; a confirmed reply
		/// calls StartNewInternal, whose reset cancels the running generation.
		/// </summary>
		[RelayCommand]
		internal void StartNew()
		{
			if (IsGenerating)
			{
				BrokerRegistration.SendMessage<ConfirmNewChatRequestMessage>();
				return;
			}

			StartNewInternal();
		}

		private void StartNewInternal()
		{
			Analytics.TrackEvent(AnalyticsEvent.ChatStartNew);
			ResetChat();
		}

		/// <summary>
		/// Accepts several jpg, jpeg or png files and adds them in pick order. The tracked count is
		/// the number picked, even if AddImageAttachment skips some. Failures of the picker itself
		/// are logged.
		/// </summary>
		[RelayCommand]
		private async Task SelectImages()
		{
			try
			{
				var filePicker = new FileOpenPicker();
				filePicker.FileTypeFilter.Add(".jpg");
				filePicker.FileTypeFilter.Add(".jpeg");
				filePicker.FileTypeFilter.Add(".png");
				filePicker.ViewMode = PickerViewMode.Thumbnail;
				filePicker.SuggestedStartLocation = PickerLocationId.PicturesLibrary;

				var files = await filePicker.PickMultipleFilesAsync();
				if (files is null || files.Count <= 0)
				{
					return;
				}
				foreach (var file in files)
				{
					await AddImageAttachment(file);
				}
				Analytics.TrackEvent(AnalyticsEvent.FilesAdded, ("Count", files.Count.ToString(CultureInfo.InvariantCulture)), ("Method", "FilePicker"));
			}
			catch (Exception ex)
			{
				this.Log().LogError(ex, "Selecting images failed");
			}
		}

		/// <summary>
		/// Reads the whole file into bytes for the chip, and picks the MIME type from the
		/// extension, with unknown types mapped to image/png. Any failure is swallowed and the file
		/// is simply not added.
		/// </summary>
		private async Task AddImageAttachment(StorageFile file)
		{
			try
			{
				var buffer = await FileIO.ReadBufferAsync(file);
				var bytes = new byte[buffer.Length];
				using (var reader = DataReader.FromBuffer(buffer))
				{
					reader.ReadBytes(bytes);
				}

				var image = new BitmapImage();

				using (var stream = await file.OpenAsync(FileAccessMode.Read))
				{
					await image.SetSourceAsync(stream);
				}

				var mimeType = file.FileType.ToLower(CultureInfo.InvariantCulture) switch
				{
					".jpg" or ".jpeg" => "image/jpeg",
					".png" => "image/png",
					".gif" => "image/gif",
					".bmp" => "image/bmp",
					".webp" => "image/webp",
					_ => "image/png"
				};

				var contextItem = new ChipViewModel(new AgentContext(
					AgentContextOptions.Image,
					"Image",
					file.Name,
					bytes,
					mimeType
				));

				GenerationContext.Add(contextItem);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refuses drops during generation or when no storage items are offered. The deferral keeps
		/// the drag operation open while the items are read asynchronously, and it is completed
		/// even if reading throws. Copy is accepted when at least one item is an image file.
		/// </summary>
		public async Task HandleDragOver(DragEventArgs e)
		{
			if (IsGenerating)
			{
				e.AcceptedOperation = DataPackageOperation.None;
				return;
			}

			if (!e.DataView.Contains(StandardDataFormats.StorageItems))
			{
				e.AcceptedOperation = DataPackageOperation.None;
				return;
			}

			var deferral = e.GetDeferral();
			try
			{
				var items = await e.DataView.GetStorageItemsAsync();
				var hasImages = items.Any(item => item is StorageFile file && IsImageFile(file.FileType));

				if (hasImages)
				{
					e.AcceptedOperation = DataPackageOperation.Copy;
					e.DragUIOverride.Caption = "Add images to prompt";
					e.DragUIOverride.IsCaptionVisible = true;
					e.DragUIOverride.IsContentVisible = true;
					e.DragUIOverride.IsGlyphVisible = true;
				}
				else
				{
					e.AcceptedOperation = DataPackageOperation.None;
				}
			}
			finally
			{
				deferral.Complete();
			}
		}

		/// <summary>
		/// Only files passing IsImageFile are added, and the tracked count covers just those.
		/// </summary>
		public async Task HandleDrop(DragEventArgs e)
		{
			if (IsGenerating)
			{
				return;
			}

			if (!e.DataView.Contains(StandardDataFormats.StorageItems))
			{
				return;
			}

			var items = await e.DataView.GetStorageItemsAsync();
			var files = items.OfType<StorageFile>().Where(file => IsImageFile(file.FileType)).ToList();

			if (files.Count > 0)
			{
				foreach (var file in files)
				{
					await AddImageAttachment(file);
				}
				Analytics.TrackEvent(AnalyticsEvent.FilesAdded, ("Count", files.Count.ToString(CultureInfo.InvariantCulture)), ("Method", "DragDrop"));
			}
		}

		/// <summary>
		/// Compares the lower-cased extension, so ".PNG" passes; only jpg, jpeg and png are
		/// accepted, matching the picker filter.
		/// </summary>
		private static bool IsImageFile(string fileType)
		{
			var lowerType = fileType.ToLowerInvariant();
			return lowerType == ".jpg" || lowerType == ".jpeg" || lowerType == ".png";
		}
	}
}
