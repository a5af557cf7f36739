using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Chat.Controls;
using Uno.UI.HotDesign.Converters;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat.Resources;

internal partial class GenericResources
{
	public partial class ChatPanelTemplate
	{
		/// <summary>The generated half of the template, whose apply methods run on this tree.</summary>
		internal __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem? Generated { get; init; }

		private UIElement BuildTitleTemplate(object owner, TemplateMaterializationSettings settings)
			=> new __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConCon_TitTemΞ0_DatTem().Build(owner, settings);

		/// <summary>The image chip's preview flyout, built by the generated half on each lookup.</summary>
		private object CreateImagePreviewFlyout(object owner)
			=> Generated!.Scope.BuildImagePreviewFlyout(owner);

		private UIElement BuildSelectionChipsPanel(object owner, TemplateMaterializationSettings settings)
			=> new WrapPanel { Orientation = Orientation.Horizontal };

		private UIElement BuildFlyoutChipsPanel(object owner, TemplateMaterializationSettings settings)
			=> new WrapPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(8, 0, 8, 8) };

		/// <summary>
		/// One history item: an AnimatedContainer that shows the message with the template the
		/// ChatListTemplateSelector picks, entering and leaving with the offsets and durations the
		/// dictionary gives the message's type.
		/// </summary>
		private UIElement BuildChatItemTemplate(object owner, TemplateMaterializationSettings settings)
		{
			var container = new AnimatedContainer
			{
				ContentTemplateSelector = (DataTemplateSelector)Resolve("ChatListTemplateSelector"),
				Margin = new Thickness(0, 0, 0, 8),
			};
			container.SetBinding(AnimatedContainer.IsBeingRemovedProperty, new Binding { Path = new PropertyPath(nameof(AnimatedItem.IsBeingRemoved)) });
			container.DataContextChanged += (s, e) =>
			{
				var message = (e.NewValue as AnimatedItem)?.Item ?? e.NewValue;
				container.Content = message;
				if (message is ChatMessage chatMessage)
				{
					var key = chatMessage.ChatViewMessage.Type switch
					{
						ChatMessageType.Welcome => "WelcomeTemplate",
						ChatMessageType.User => "UserMessageTemplate",
						ChatMessageType.Error => "ChatErrorTemplate",
						ChatMessageType.Canceled => "ChatCancelTemplate",
						ChatMessageType.XamlPreview => "XamlPreviewTemplate",
						_ => "SystemMessageTemplate",
					};
					container.InitialOffset = (double)Resolve(key + "InitialOffset");
					container.ExitOffset = (double)Resolve(key + "ExitOffset");
					container.DurationString = new Duration(TimeSpan.Parse((string)Resolve("ChatEntranceDurationString"), System.Globalization.CultureInfo.InvariantCulture));
				}
				// The repeater reuses containers: a loaded one enters again with its new item.
				if (container.IsLoaded)
				{
					container.IsEntering = false;
					container.IsEntering = e.NewValue is AnimatedItem { IsBeingRemoved: false };
				}
			};
			return container;
		}

		private static object Resolve(string key)
			=> __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.Resolve(key, typeof(object));
	}
}
