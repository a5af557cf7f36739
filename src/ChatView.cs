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

	/// <summary>Raised with the template's JSON reflection warning each time the template is applied.</summary>
	internal event Action<UIElement>? JsonReflectionWarningApplied;

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		if (GetTemplateChild("JsonReflectionWarning") is UIElement warning)
		{
			JsonReflectionWarningApplied?.Invoke(warning);
		}
	}
}
