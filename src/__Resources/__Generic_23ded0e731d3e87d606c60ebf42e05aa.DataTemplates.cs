/*
 * Builds in code the data templates for chat history items and context chips; each Build returns a
 * new element tree bound to the item's own DataContext. Shared helpers create bound texts, apply
 * theme resources, draw card borders, and finish each root with the base URI. Action buttons, the
 * welcome texts and the preview card find the ChatViewModel when they need it by walking up the
 * visual tree, so an item built before it is attached, or reused by the repeater, still reaches
 * the current view model. The preview template also tracks its current ChatMessage's IsSelected to
 * colour its border.
 */
using System.Windows.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	/// <summary>
	/// The data templates of the history items and chips. An item reaches the ChatViewModel through
	/// the panel it is shown in, and passes its own ChatMessage or ChipViewModel as the command
	/// parameter.
	/// </summary>
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		/// <summary>
		/// The base URI that Done gives every template root.
		/// </summary>
		private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

		/// <summary>
		/// Walks up from the element and returns the first DataContext that is a ChatViewModel. An
		/// item's own elements carry a message or chip as DataContext, so the walk passes them; an
		/// element with no such ancestor yet gives null.
		/// </summary>
		private static ChatViewModel? ViewModelOf(DependencyObject element)
		{
			for (var current = element; current is not null; current = VisualTreeHelper.GetParent(current))
			{
				if (current is FrameworkElement { DataContext: ChatViewModel viewModel })
				{
					return viewModel;
				}
			}
			return null;
		}

		/// <summary>
		/// The command and its parameter are both taken at click time, not at build time, so a
		/// reused item's button acts on the item and view model it shows now. For example, Repeat
		/// passes b.DataContext, the ChatMessage on screen at that moment. With no view model above
		/// the button, the click does nothing.
		/// </summary>
		private static Button ActionButton(string glyph, string toolTip, Func<ChatViewModel, ICommand> command, Func<FrameworkElement, object?> parameter)
		{
			var button = new Button { Content = glyph, Padding = new Thickness(6, 2, 6, 2), MinWidth = 0, FontSize = 12 };
			ToolTipService.SetToolTip(button, toolTip);
			button.Click += (s, e) =>
			{
				if (ViewModelOf(button) is { } viewModel)
				{
					command(viewModel).Execute(parameter(button));
				}
			};
			return button;
		}

		/// <summary>
		/// The path is relative to the inherited DataContext, e.g. ChatViewMessage.Text on a
		/// ChatMessage, and the style is applied as a theme resource.
		/// </summary>
		private static TextBlock Text(string path, string style = "HD_Body2TextBlockStyle")
		{
			var text = new TextBlock { TextWrapping = TextWrapping.WrapWholeWords };
			text.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath(path) });
			ApplyStyle(text, style);
			return text;
		}

		private static void ApplyStyle(FrameworkElement element, string style)
			=> ApplyBrush(element, FrameworkElement.StyleProperty, style);

		/// <summary>
		/// Applies any resource key to any property, not only brushes; ApplyStyle uses it for
		/// Style. The lookup is made as a ThemeResource, against this dictionary's parse context.
		/// </summary>
		private static void ApplyBrush(DependencyObject element, DependencyProperty property, string key)
			=> global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, property, key, isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

		private static Border Card(UIElement child)
		{
			// The shared card look: 12 by 8 padding, radius 6 and a 1-pixel border, in card theme
			// brushes; the preview template widens the border to 2.
			var card = new Border { Child = child, Padding = new Thickness(12, 8, 12, 8), CornerRadius = new CornerRadius(6), BorderThickness = new Thickness(1) };
			ApplyBrush(card, Border.BackgroundProperty, "CardBackgroundFillColorDefaultBrush");
			ApplyBrush(card, Border.BorderBrushProperty, "CardStrokeColorDefaultBrush");
			return card;
		}

		private static UIElement Done(FrameworkElement root)
		{
			// Every template returns through Done, so each root gets this dictionary's base URI.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(root, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
			return root;
		}

		/// <summary>ContextOptionsTemplate: an option of the "Add to prompt" flyout.</summary>
		internal sealed class __ResDicΞ14_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var panel = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4 };
				panel.Children.Add(Text("AgentContext.Option", "HD_LabelStrongTextBlockStyle"));
				panel.Children.Add(Text("AgentContext.ContextValue", "HD_LabelLightTextBlockStyle"));
				return Done(panel);
			}
		}

		/// <summary>WelcomeTemplate: what Generate does with the designer's current view and view model.</summary>
		internal sealed class __ResDicΞ15_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var main = new TextBlock { TextWrapping = TextWrapping.WrapWholeWords };
				var context = new TextBlock { TextWrapping = TextWrapping.WrapWholeWords };
				var second = new TextBlock { TextWrapping = TextWrapping.WrapWholeWords };
				ApplyStyle(main, "HD_Body2TextBlockStyle");
				ApplyStyle(context, "HD_LabelLightTextBlockStyle");
				ApplyStyle(second, "HD_LabelLightTextBlockStyle");
				var panel = new StackPanel { Spacing = 8, Children = { main, context, second } };
				// The template's DataContext is the item, so these texts cannot reach the view
				// model by path; on Loaded they bind with the view model found as Source. If none
				// is found, they stay empty. A later Loaded binds again, and SetBinding replaces
				// the earlier binding on each property.
				panel.Loaded += (s, e) =>
				{
					if (ViewModelOf(panel) is { } viewModel)
					{
						// SuffixConverter appends to the view model text, so "abc" shows as "abc
						// Generate.".
						main.SetBinding(TextBlock.TextProperty, new Binding { Source = viewModel, Path = new PropertyPath(nameof(ChatViewModel.WelcomeMainText)), Converter = new SuffixConverter(" Generate.") });
						context.SetBinding(TextBlock.TextProperty, new Binding { Source = viewModel, Path = new PropertyPath(nameof(ChatViewModel.WelcomeContextText)), Converter = new SuffixConverter(" +.") });
						second.SetBinding(TextBlock.TextProperty, new Binding { Source = viewModel, Path = new PropertyPath(nameof(ChatViewModel.WelcomeContextSecondLineText)) });
						// The second line's visibility is bound to the same text through the
						// converter, so its text and visibility change together.
						second.SetBinding(UIElement.VisibilityProperty, new Binding { Source = viewModel, Path = new PropertyPath(nameof(ChatViewModel.WelcomeContextSecondLineText)), Converter = new global::Uno.UI.HotDesign.Client.Core.StringNullOrEmptyToVisibleConverter() });
					}
				};
				return Done(panel);
			}
		}

		/// <summary>UserMessageTemplate: the prompt, its chips and a repeat action.</summary>
		internal sealed class __ResDicΞ16_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var chips = new ItemsControl
				{
					ItemsPanel = global::Uno.UI.Helpers.MarkupHelper.CreateItemsPanelTemplate(__owner, (_, _) => new WrapPanel { Orientation = Orientation.Horizontal }),
					ItemTemplate = global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__owner, (_, _) =>
					{
						// Each chip is a small rounded border showing its item's ContextValue;
						// chips wrap horizontally.
						var chip = new Border { Padding = new Thickness(6, 1, 6, 1), Margin = new Thickness(0, 4, 4, 0), CornerRadius = new CornerRadius(4) };
						ApplyBrush(chip, Border.BackgroundProperty, "ControlFillColorDefaultBrush");
						var label = new TextBlock { FontSize = 11 };
						label.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("ContextValue") });
						chip.Child = label;
						return chip;
					}),
				};
				// The chips are the AgentContextOptions of the message's ChatViewMessage.
				chips.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = new PropertyPath("ChatViewMessage.AgentContextOptions") });
				var text = Text("ChatViewMessage.Text");
				// Repeat passes the whole ChatMessage to RepeatUserMessageCommand.
				var repeat = ActionButton("\u21BB", "Repeat", vm => vm.RepeatUserMessageCommand, b => b.DataContext);
				repeat.HorizontalAlignment = HorizontalAlignment.Right;
				var panel = new StackPanel { Spacing = 4, Children = { text, chips, repeat } };
				var card = Card(panel);
				// Right-aligned with a 40 left margin, which sets user prompts apart from other
				// items.
				card.HorizontalAlignment = HorizontalAlignment.Right;
				card.Margin = new Thickness(40, 0, 0, 0);
				return Done(card);
			}
		}

		/// <summary>SystemMessageTemplate: the progress text.</summary>
		internal sealed class __ResDicΞ17_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var text = Text("ChatViewMessage.Text", "HD_LabelLightTextBlockStyle");
				return Done(new StackPanel { Children = { text } });
			}
		}

		/// <summary>ChatErrorTemplate: the error text and a copy action for its details.</summary>
		internal sealed class __ResDicΞ18_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var text = Text("ChatViewMessage.Text");
				ApplyBrush(text, TextBlock.ForegroundProperty, "SystemFillColorCriticalBrush");
				var copy = ActionButton("Copy", "Ctrl+click to copy the error details", vm => vm.CopyExceptionToClipboardCommand, b => b.DataContext);
				Grid.SetColumn(copy, 1);
				// Column 0 takes the remaining width for the wrapping text; column 1 is sized to
				// the copy button.
				var grid = new Grid { ColumnSpacing = 8, ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } }, Children = { text, copy } };
				return Done(Card(grid));
			}
		}

		/// <summary>ChatCancelTemplate: the cancel notice.</summary>
		internal sealed class __ResDicΞ19_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var text = Text("ChatViewMessage.Text", "HD_LabelLightTextBlockStyle");
				ApplyBrush(text, TextBlock.ForegroundProperty, "SystemFillColorCautionBrush");
				return Done(new StackPanel { Children = { text } });
			}
		}

		/// <summary>XamlPreviewTemplate: "#n", the picture, a selected look; click toggles selection; apply and copy actions.</summary>
		internal sealed class __ResDicΞ20_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var label = Text("ChatViewMessage.Text", "HD_LabelStrongTextBlockStyle");
				label.VerticalAlignment = VerticalAlignment.Center;
				// Apply passes the message's ChatViewMessage.Text, not the message, and requires
				// the card's DataContext to be a ChatMessage for the cast; Copy passes the message
				// itself.
				var apply = ActionButton("Apply", "Insert this XAML in the designer", vm => vm.ApplySelectChatItemCommand, b => ((ChatMessage)b.DataContext).ChatViewMessage.Text);
				var copy = ActionButton("Copy", "Ctrl+click to copy the XAML", vm => vm.CopyXamlToClipboardCommand, b => b.DataContext);
				var actions = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4, HorizontalAlignment = HorizontalAlignment.Right, Children = { apply, copy } };
				Grid.SetColumn(actions, 1);
				var header = new Grid { ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition { Width = GridLength.Auto } }, Children = { label, actions } };
				// The picture keeps its aspect ratio and is at most 240 high.
				var image = new Image { Stretch = Microsoft.UI.Xaml.Media.Stretch.Uniform, MaxHeight = 240, Margin = new Thickness(0, 8, 0, 0) };
				image.SetBinding(Image.SourceProperty, new Binding { Path = new PropertyPath(nameof(ChatMessage.ImageSource)) });
				var card = Card(new StackPanel { Children = { header, image } });
				card.BorderThickness = new Thickness(2);
				// The repeater reuses the card: only the message it shows now drives its look.
				ChatMessage? shown = null;
				// Accent brush when the shown message is selected, card stroke otherwise,
				// including when no message is shown; both are read from application resources by
				// key.
				void Update() => card.BorderBrush = (Brush)Application.Current.Resources[shown is { IsSelected: true } ? "AccentFillColorDefaultBrush" : "CardStrokeColorDefaultBrush"];
				void OnMessageChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs p)
				{
					// Only IsSelected changes redraw the border; other property changes are
					// ignored.
					if (p.PropertyName == nameof(ChatMessage.IsSelected))
					{
						Update();
					}
				}
				// Each new DataContext first unsubscribes the old message, so a reused card stops
				// reacting to the message it showed before; a new message is subscribed and drawn
				// at once.
				card.DataContextChanged += (s, e) =>
				{
					if (shown is not null)
					{
						shown.PropertyChanged -= OnMessageChanged;
					}
					shown = e.NewValue as ChatMessage;
					if (shown is not null)
					{
						shown.PropertyChanged += OnMessageChanged;
						Update();
					}
				};
				card.Tapped += (s, e) =>
				{
					// A tap toggles selection of the card's message unless it started inside a
					// button, so tapping Apply or Copy does not also toggle it.
					if (e.OriginalSource is DependencyObject source && !IsInButton(source, card) && ViewModelOf(card) is { } viewModel)
					{
						viewModel.ToggleSelectChatItemCommand.Execute(card.DataContext);
					}
				};
				return Done(card);
			}

			/// <summary>
			/// Walks up from the tap source and stops at root. Example: a tap on the text inside
			/// Apply climbs to its Button, a ButtonBase, so the result is true; a tap on the image
			/// reaches the card first, so the result is false.
			/// </summary>
			private static bool IsInButton(DependencyObject element, DependencyObject root)
			{
				for (var current = element; current is not null && current != root; current = VisualTreeHelper.GetParent(current))
				{
					if (current is ButtonBase)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>DataContextTemplate: a view-model chip, type only or with its code.</summary>
		internal sealed class __ResDicΞ21_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
				=> Done(new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4, Children = { Text("AgentContext.Option", "HD_LabelLightTextBlockStyle"), Text("AgentContext.ContextValue", "HD_LabelStrongTextBlockStyle") } });
		}

		/// <summary>ContextDefaultTemplate: any other chip, its option and value, drawn as a view-model chip is.</summary>
		internal sealed class __ResDicΞ22_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
				=> new __ResDicΞ21_DatTem().Build(__owner, __settings);
		}

		/// <summary>PriorGenerationTemplate: the selected preview, "#n".</summary>
		internal sealed class __ResDicΞ23_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
				=> Done(new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4, Children = { new TextBlock { Text = "Preview", FontSize = 11 }, Text("AgentContext.ContextValue", "HD_LabelStrongTextBlockStyle") } });
		}

		/// <summary>AddButtonTemplate: the "+" chip that opens the "Add to prompt" flyout.</summary>
		internal sealed class __ResDicΞ24_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				// The negative top margin moves the glyph up by 4 inside the chip.
				var plus = new TextBlock { Text = "+", FontSize = 14, FontWeight = FontWeights.Bold, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(0, -4, 0, 0) };
				ToolTipService.SetToolTip(plus, "Add to prompt");
				return Done(plus);
			}
		}

		/// <summary>ImageAttachmentTemplate: the thumbnail and file name (a click on the chip opens the ImagePreviewFlyout).</summary>
		internal sealed class __ResDicΞ25_DatTem
		{
			public UIElement Build(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				// A 16 by 16 thumbnail, cropped to fill.
				var thumbnail = new Image { Width = 16, Height = 16, Stretch = Microsoft.UI.Xaml.Media.Stretch.UniformToFill };
				thumbnail.SetBinding(Image.SourceProperty, new Binding { Path = new PropertyPath(nameof(ChipViewModel.ImageThumbnail)) });
				var panel = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 4, Children = { thumbnail, Text(nameof(ChipViewModel.ImageFileName), "HD_LabelStrongTextBlockStyle") } };
				return Done(panel);
			}
		}

		private sealed class SuffixConverter(string suffix) : IValueConverter
		{
			/// <summary>
			/// Appends the suffix to string values only; anything else, null included, passes
			/// unchanged. With " +.", "Add more" becomes "Add more +.".
			/// </summary>
			public object? Convert(object value, Type targetType, object parameter, string language) => value is string text ? text + suffix : value;

			/// <summary>
			/// One-way only: converting back throws NotSupportedException.
			/// </summary>
			public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
		}
	}
}
