namespace Uno.UI.HotDesign.Chat.Pages;

public sealed partial class ShellView
{
	/// <summary>The chat page the shell shows.</summary>
	public ChatPage ChatPage { get; private set; } = null!;

	private void InitializeComponent()
	{
		ChatPage = new ChatPage();
		Content = ChatPage;
	}
}
