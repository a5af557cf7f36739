using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;

/// <summary>
/// One item of the chat history as the view shows it. The record is replaced in place (for
/// example when progress text changes), so it is observable; selection and the preview picture
/// are view state kept beside it.
/// </summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class ChatMessage(ChatViewMessage chatViewMessage) : ObservableObject
{
	[ObservableProperty]
	private ChatViewMessage _chatViewMessage = chatViewMessage;

	[ObservableProperty]
	private bool _isSelected;

	[ObservableProperty]
	private ImageSource? _imageSource;
}
