namespace Uno.UI.HotDesign.Chat;

public sealed partial class ChatPage
{
	/// <summary>The panel; it takes the page's DataContext, the ChatViewModel.</summary>
	public ChatView ChatView { get; private set; } = null!;

	private void InitializeComponent()
	{
		ChatView = new ChatView();
		Content = ChatView;
		ChatView.JsonReflectionWarningApplied += warning =>
		{
			warning.RegisterPropertyChangedCallback(UIElement.VisibilityProperty, JsonReflectionWarning_VisibilityChanged);
			JsonReflectionWarning_VisibilityChanged(warning, UIElement.VisibilityProperty);
		};
	}
}
