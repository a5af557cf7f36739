namespace Uno.UI.HotDesign.Chat;

/// <summary>
/// The chat panel. Its look is the ChatView template of the theme dictionary; its DataContext is
/// the ChatViewModel the template binds to.
/// </summary>
public sealed partial class ChatView : Control
{
	public ChatView()
	{
		DefaultStyleKey = typeof(ChatView);
	}
}
