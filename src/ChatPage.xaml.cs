namespace Uno.UI.HotDesign.Chat;

public sealed partial class ChatPage : Page
{
	/// <summary>
	/// Callback for the chat window's close event
	/// </summary>
	public Action Close { get; set; } = null!;

	/// <summary>
	/// Callback for the chat window's minimize event
	/// </summary>
	public Action Minimize { get; set; } = null!;

	/// <summary>
	/// Callback for the chat window's opening event (in order to monkey patch
	/// the window's title bar).
	/// </summary>
	public Action WindowOpening { get; set; } = null!;

	/// <summary>
	/// Callback for the chat window's opened event (in order to monkey patch the window's title bar).
	/// </summary>
	public Action WindowOpened { get; set; } = null!;

	/// <summary>
	/// Callback for choosing the root element of the selected UI element. This will navigate to the chat window.
	/// </summary>
	public Action NavigateToRootElement { get; set; } = null!;

	/// <summary>
	/// Callback for monitoring the JSON reflection warning visibility changes.
	/// </summary>
	public Action<Visibility> JsonReflectionWarningVisibilityChanged { get; set; } = null!;

	public ChatPage()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Raised when the warning element's Visibility changes, forwarding the new value. The host is
	/// optional: a null callback is skipped rather than thrown on. The sender is cast to UIElement,
	/// so this handler must only be registered on a UIElement.
	/// </summary>
	private void JsonReflectionWarning_VisibilityChanged(
		DependencyObject sender,
		DependencyProperty dp)
		=> JsonReflectionWarningVisibilityChanged?.Invoke(((UIElement)sender).Visibility);
}
