/*
 * Builds the chat panel's visual tree in code: a left-rounded border holding a header control with
 * a New button, above a six-row grid with the chat history, a progress notice, a JSON reflection
 * warning, selection chips with an add-to-prompt flyout, a prompt box and an actions bar. Build
 * creates each element and then nests them from the inside out, returning the outer grid. Item,
 * title and panel templates come from MarkupHelper callbacks that all receive the same resource
 * owner. Within this method, data arrives only through two bindings on the inherited data context:
 * StartNewCommand for the New button and CreditsUsedText for the credits panel's visibility.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI.HotDesign.Controls;

namespace Uno.UI.HotDesign.Chat.Resources;

internal partial class GenericResources
{
	public partial class ChatPanelTemplate
	{
		/// <summary>
		/// The resourceOwner argument is passed on to every template and resource helper below. The
		/// settings argument is not read in this method.
		/// </summary>
		public UIElement Build(object resourceOwner, TemplateMaterializationSettings settings)
		{
			var root = new Grid { Margin = new Thickness(0, 0, 0, 0) };

			// CornerRadius values run top-left, top-right, bottom-right, bottom-left, so 8,0,0,8
			// rounds only the left corners.
			var chatPanel = new Border
			{
				Name = "ChatPanel",
				CornerRadius = new CornerRadius(8, 0, 0, 8),
			};

			// The title template is produced on demand by BuildTitleTemplate through MarkupHelper
			// rather than being built here.
			var searchContent = new SearchContentControl
			{
				Title = "Agent",
				HideSearch = true,
				TitleMargin = new Thickness(0, 0, 16, 0),
				TitleTemplate = Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(resourceOwner, BuildTitleTemplate),
			};

			var newButton = new Button
			{
				Height = 22,
				Width = 47,
				Margin = new Thickness(0, 0, 12, 0),
				Padding = new Thickness(0),
				VerticalAlignment = VerticalAlignment.Center,
				Content = new TextBlock { Text = "New" },
			};
			// The binding sets only a Path, so it resolves StartNewCommand against whatever
			// DataContext the button inherits.
			newButton.SetBinding(ButtonBase.CommandProperty, new Binding { Path = new PropertyPath("StartNewCommand") });
			ToolTipService.SetToolTip(newButton, "Clear history and restart chat");
			searchContent.TrailingContent = newButton;

			// The six rows are: 0 divider, 1 chat history (star), 2 divider after the warning, 3
			// selection chips, 4 prompt, 5 actions. Each part's apply method sets its row.
			var content = new Grid { Margin = new Thickness(16, 0, 16, 16) };
			content.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			content.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			content.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			content.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			content.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			content.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			// No row is set on this divider, so it falls into row 0. Its margins of -16 cancel the
			// content grid's 16-pixel side margins, so it spans the full panel width.
			content.Children.Add(new Rectangle { Height = 1, Margin = new Thickness(-16, 0, -16, 8) });

			// The right margin of -16 pushes the scroll area into the side gutter, and the right
			// padding of 16 brings the content back in. The net offset is -16 + 16 = 0, so the
			// items stay aligned while the scroll bar sits in the gutter.
			var chatScrollViewer = new ScrollViewer
			{
				Name = "ChatContentScrollViewer",
				Visibility = Visibility.Collapsed,
				Margin = new Thickness(0, 0, -16, 0),
				Padding = new Thickness(0, 0, 16, 0),
				HorizontalContentAlignment = HorizontalAlignment.Stretch,
				HorizontalAlignment = HorizontalAlignment.Stretch,
				Content = new ItemsRepeater
				{
					Name = "ChatItemsRepeater",
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Bottom,
					Margin = new Thickness(0, 0, 0, 2),
					Layout = new StackLayout { Orientation = Orientation.Vertical },
					ItemTemplate = Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(resourceOwner, BuildChatItemTemplate),
				},
			};
			// Its apply method puts the history in row 1. It starts collapsed and is presumably
			// shown once history exists.
			content.Children.Add(chatScrollViewer);

			// The notice holds the progress text and ring, followed by a full-width divider. It
			// starts collapsed.
			var generationPrompt = new Grid
			{
				Name = "GenerationInProgressPrompt",
				Visibility = Visibility.Collapsed,
				Margin = new Thickness(0, 0, 0, 8),
				VerticalAlignment = VerticalAlignment.Top,
			};
			generationPrompt.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			generationPrompt.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

			// Padding of 4 above and 12 below separates the progress text from the divider that
			// follows.
			var generationProgress = new Grid { Padding = new Thickness(0, 4, 0, 12) };
			generationProgress.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			generationProgress.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

			// WrapWholeWords breaks lines only between words, so the two sentences wrap cleanly in
			// a narrow panel.
			var generationText = new TextBlock
			{
				TextWrapping = TextWrapping.WrapWholeWords,
				VerticalAlignment = VerticalAlignment.Center,
			};
			generationText.Inlines.Add(new Run { Text = "This may take a few seconds." });
			generationText.Inlines.Add(new Run { Text = "" });
			generationText.Inlines.Add(new LineBreak());
			generationText.Inlines.Add(new Run { Text = "" });
			generationText.Inlines.Add(new Run { Text = "Closing this window will not interrupt generation." });
			generationProgress.Children.Add(generationText);
			generationProgress.Children.Add(new ProgressRing
			{
				Name = "GenerationProgressRing",
				Height = 15,
				Width = 15,
				VerticalAlignment = VerticalAlignment.Center,
			});
			generationPrompt.Children.Add(generationProgress);
			generationPrompt.Children.Add(new Rectangle { Height = 1, Margin = new Thickness(-16, 0, -16, 0) });
			// The progress prompt and the JSON warning are both put in row 1 and start collapsed.
			// With VerticalAlignment.Top they overlay the chat area rather than taking their own
			// row.
			content.Children.Add(generationPrompt);

			// The warning starts collapsed. It is named so that its visibility can be changed by
			// name.
			var jsonReflectionWarning = new Grid
			{
				Name = "JsonReflectionWarning",
				VerticalAlignment = VerticalAlignment.Top,
				Visibility = Visibility.Collapsed,
				Padding = new Thickness(12, 8, 12, 8),
				Margin = new Thickness(0, 8, 0, 8),
				CornerRadius = new CornerRadius(4),
			};

			// The Auto column holds the icon and the star column holds the text. ColumnSpacing
			// adds 8 pixels between them.
			var warningLayout = new Grid { ColumnSpacing = 8 };
			warningLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			warningLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			// The 16x16 icon is nudged down 2 pixels so that it lines up with the first line of
			// the heading.
			warningLayout.Children.Add(new PathIcon
			{
				Data = (Geometry)"M12,2L1,21H23M12,6L19.53,19H4.47M11,10V14H13V10M11,16V18H13V16",
				Width = 16,
				Height = 16,
				VerticalAlignment = VerticalAlignment.Top,
				Margin = new Thickness(0, 2, 0, 0),
			});

			var warningText = new StackPanel { Spacing = 4 };
			warningText.Children.Add(new TextBlock { Text = "JSON Reflection Required" });

			var warningDetails = new TextBlock { TextWrapping = TextWrapping.WrapWholeWords };
			warningDetails.Inlines.Add(new Run { Text = "XAML generation requires " });
			// The setting name is shown in Consolas in both places it appears, so it stands out
			// from the surrounding prose.
			warningDetails.Inlines.Add(new Run { Text = "JsonSerializerIsReflectionEnabledByDefault", FontFamily = new FontFamily("Consolas") });
			warningDetails.Inlines.Add(new Run { Text = " to be enabled." });
			warningDetails.Inlines.Add(new LineBreak());
			warningDetails.Inlines.Add(new Run { Text = "Please set " });
			warningDetails.Inlines.Add(new Run { Text = "JsonSerializerIsReflectionEnabledByDefault", FontFamily = new FontFamily("Consolas") });
			warningDetails.Inlines.Add(new Run { Text = " to true in your project file and rebuild." });
			warningText.Children.Add(warningDetails);
			// Column 1 is the star column, so the text takes all the width the icon leaves free.
			Grid.SetColumn(warningText, 1);
			warningLayout.Children.Add(warningText);

			jsonReflectionWarning.Children.Add(warningLayout);
			content.Children.Add(jsonReflectionWarning);
			// This divider is named so it can be found and toggled. Its apply method puts it in
			// row 2.
			content.Children.Add(new Rectangle { Name = "DividerAfterWarning", Height = 1, Margin = new Thickness(-16, 0, -16, 0) });

			// MinHeight keeps row 3 at least 20 pixels tall even when the chip group has no chips.
			var selectionContext = new Grid
			{
				Padding = new Thickness(0, 11, 0, 0),
				MinHeight = 20,
			};
			selectionContext.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			// The chip group starts disabled with selection turned off, so chips can be removed
			// but not selected. Its items panel comes from BuildSelectionChipsPanel.
			var selectionChips = new Uno.Toolkit.UI.ChipGroup
			{
				Name = "PART_SelectionContextChipGroup",
				IsEnabled = false,
				SelectionMode = Uno.Toolkit.UI.ChipSelectionMode.None,
				CanRemove = true,
				MinHeight = 20,
				Margin = new Thickness(0, 0, 0, 0),
				Padding = new Thickness(0),
				HorizontalAlignment = HorizontalAlignment.Stretch,
				HorizontalContentAlignment = HorizontalAlignment.Left,
				VerticalAlignment = VerticalAlignment.Bottom,
				ItemsPanel = Uno.UI.Helpers.MarkupHelper.CreateItemsPanelTemplate(resourceOwner, BuildSelectionChipsPanel),
			};
			// Registers CreateImagePreviewFlyout as the initializer for the ImagePreviewFlyout key
			// in the chip group's own resources. Lookups from the chips resolve here before
			// reaching app-level resources.
			selectionChips.Resources["ImagePreviewFlyout"] = new Uno.UI.Xaml.WeakResourceInitializer(resourceOwner, CreateImagePreviewFlyout);

			// This flyout is attached to the chip group as its ContextFlyout. It therefore opens
			// on a context request, such as a right-click, and appears above the group, aligned to
			// its left edge.
			var addToPromptFlyout = new Flyout { Placement = FlyoutPlacementMode.TopEdgeAlignedLeft };

			// The width is clamped between 313 and 520 pixels, and the height is at least 107
			// pixels.
			var flyoutBorder = new Border
			{
				CornerRadius = new CornerRadius(7),
				MinWidth = 313,
				MinHeight = 107,
				MaxWidth = 520,
			};

			// Row 0 sizes to the header, and row 1 takes the remaining height for the options.
			var flyoutLayout = new Grid();
			flyoutLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			flyoutLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			var flyoutHeader = new Grid
			{
				Margin = new Thickness(-1, 0, 0, 1),
				BorderThickness = new Thickness(1),
			};

			var flyoutHeaderContent = new Grid
			{
				CornerRadius = new CornerRadius(3),
				Padding = new Thickness(11, 7, 12, 6),
				Margin = new Thickness(5, 4, 4, 4),
			};
			flyoutHeaderContent.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			flyoutHeaderContent.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			flyoutHeaderContent.Children.Add(new TextBlock { Text = "Add to prompt", Margin = new Thickness(1, 4, 4, 4) });
			// No command or click handler is attached to this button here, and its PathIcon has no
			// Data.
			flyoutHeaderContent.Children.Add(new Button
			{
				HorizontalAlignment = HorizontalAlignment.Right,
				VerticalAlignment = VerticalAlignment.Center,
				Margin = new Thickness(0, 0, 3, 0),
				Content = new PathIcon(),
			});
			flyoutHeader.Children.Add(flyoutHeaderContent);
			flyoutLayout.Children.Add(flyoutHeader);

			// The empty-state text and the chip group below share row 1, under the header. Only
			// one is expected to be visible at a time.
			flyoutLayout.Children.Add(new TextBlock
			{
				Margin = new Thickness(12, 0, 0, 8),
				TextWrapping = TextWrapping.WrapWholeWords,
				Text = "No more options available.",
				VerticalAlignment = VerticalAlignment.Center,
			});
			flyoutLayout.Children.Add(new Uno.Toolkit.UI.ChipGroup
			{
				SelectionMode = Uno.Toolkit.UI.ChipSelectionMode.None,
				Margin = new Thickness(0),
				Padding = new Thickness(3, 0, 0, 0),
				HorizontalAlignment = HorizontalAlignment.Left,
				HorizontalContentAlignment = HorizontalAlignment.Left,
				VerticalAlignment = VerticalAlignment.Top,
				ItemsPanel = Uno.UI.Helpers.MarkupHelper.CreateItemsPanelTemplate(resourceOwner, BuildFlyoutChipsPanel),
			});

			// These two indexes rely on the insertion order: the header is at 0, the empty-state
			// text at 1 and the chip group at 2. Adding a child earlier in the layout would move
			// the wrong elements.
			Grid.SetRow((FrameworkElement)flyoutLayout.Children[1], 1);
			Grid.SetRow((FrameworkElement)flyoutLayout.Children[2], 1);
			flyoutBorder.Child = flyoutLayout;
			addToPromptFlyout.Content = flyoutBorder;
			selectionChips.ContextFlyout = addToPromptFlyout;
			selectionContext.Children.Add(selectionChips);
			// Row 3 is the only row in the content grid that this method assigns explicitly, apart
			// from row 5 for the actions.
			Grid.SetRow(selectionContext, 3);
			content.Children.Add(selectionContext);

			// The prompt box's row (4) is set by its apply method in the generated half.
			content.Children.Add(new TextBox
			{
				Name = "PromptTextBox",
				TextWrapping = TextWrapping.Wrap,
				MinHeight = 66,
				MaxHeight = 400,
				Margin = new Thickness(0, 4, 0, 8),
				VerticalContentAlignment = VerticalAlignment.Top,
				PlaceholderText = "Type a prompt or just click Generate",
				AcceptsReturn = true,
				AllowDrop = true,
			});

			// The actions grid defines no rows or columns, so all three children share one cell.
			// Generate and Cancel both align right and overlap, and the credits panel aligns left.
			var actions = new Grid();

			// The asymmetric padding of 21/22 horizontal and 4/6 vertical sizes the button around
			// its label and icon, since the button's own padding is 0.
			var generateContent = new StackPanel
			{
				Orientation = Orientation.Horizontal,
				Spacing = 8,
				Padding = new Thickness(21, 4, 22, 6),
			};
			generateContent.Children.Add(new TextBlock { Text = "Generate" });
			generateContent.Children.Add(new PathIcon());
			// Generate starts disabled and Cancel starts collapsed. Enabling and swapping them is
			// left to code that finds them by name.
			actions.Children.Add(new Button
			{
				Name = "GenerateButton",
				Height = 28,
				Padding = new Thickness(0),
				IsEnabled = false,
				VerticalAlignment = VerticalAlignment.Center,
				HorizontalAlignment = HorizontalAlignment.Right,
				Content = generateContent,
			});

			actions.Children.Add(new Button
			{
				Name = "CancelButton",
				Content = "Cancel",
				Height = 28,
				MinWidth = 120,
				Visibility = Visibility.Collapsed,
				HorizontalAlignment = HorizontalAlignment.Right,
				VerticalAlignment = VerticalAlignment.Center,
			});

			// The first TextBlock has no text set here. Only the second one carries the "Credits
			// Used" label.
			var creditsUsed = new StackPanel
			{
				HorizontalAlignment = HorizontalAlignment.Left,
				VerticalAlignment = VerticalAlignment.Center,
			};
			creditsUsed.Children.Add(new TextBlock
			{
				HorizontalAlignment = HorizontalAlignment.Left,
				TextAlignment = TextAlignment.Left,
			});
			creditsUsed.Children.Add(new TextBlock
			{
				Text = "Credits Used",
				HorizontalAlignment = HorizontalAlignment.Left,
				TextAlignment = TextAlignment.Left,
			});
			// The converter is fetched once, at build time. If the key is absent or the value is
			// not an IValueConverter, the binding receives a null converter.
			Application.Current.Resources.TryGetValue("StringNullOrEmptyToVisibleConverter", out var creditsConverter);
			creditsUsed.SetBinding(UIElement.VisibilityProperty, new Binding
			{
				Path = new PropertyPath("CreditsUsedText"),
				Converter = creditsConverter as IValueConverter,
			});
			actions.Children.Add(creditsUsed);
			Grid.SetRow(actions, 5);
			content.Children.Add(actions);

			// The assembly goes from the inside out: the content grid goes into the header
			// control, which goes into the rounded border, which goes into the root grid that is
			// returned.
			searchContent.Content = content;
			chatPanel.Child = searchContent;
			root.Children.Add(chatPanel);

			return root;
		}
	}
}
