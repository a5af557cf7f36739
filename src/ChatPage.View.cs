namespace Uno.UI.HotDesign.Chat;

public sealed partial class ChatPage
{
	/// <summary>The panel; it takes the page's DataContext, the ChatViewModel.</summary>
	public ChatView ChatView { get; private set; } = null!;

	private void InitializeComponent()
	{
		ChatView = new ChatView();
		Content = ChatView;
		ChatView.Loaded += (_, _) =>
		{
			if (FindNamed(ChatView, "JsonReflectionWarning") is UIElement warning && !ReferenceEquals(_jsonReflectionWarning, warning))
			{
				_jsonReflectionWarning = warning;
				warning.RegisterPropertyChangedCallback(UIElement.VisibilityProperty, JsonReflectionWarning_VisibilityChanged);
				JsonReflectionWarning_VisibilityChanged(warning, UIElement.VisibilityProperty);
			}
		};
	}

	private UIElement? _jsonReflectionWarning;

	private static FrameworkElement? FindNamed(DependencyObject parent, string name)
	{
		for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
		{
			var child = VisualTreeHelper.GetChild(parent, i);
			if (child is FrameworkElement { Name: var n } element && n == name)
			{
				return element;
			}
			if (FindNamed(child, name) is { } found)
			{
				return found;
			}
		}
		return null;
	}
}
