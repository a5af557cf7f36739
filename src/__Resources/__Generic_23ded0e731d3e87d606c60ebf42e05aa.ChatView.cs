/*
 * Builds one instance of the chat panel template and wires it to a ChatViewModel. Build asks
 * ChatPanelTemplate for the bare element tree, then walks it by fixed child positions. Each
 * element first goes through P, then through an apply method that registers its name, stores it in
 * a part property, sets bindings, resources and events, and calls CreationComplete. Apply methods
 * live both on this class and on the TemplateScope that Build creates first. Event handlers read
 * DataContext when they fire and act only when it is a ChatViewModel. Build ends by attaching the
 * name scope to the root and returning it.
 */
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Chat.Resources;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		/// <summary>
		/// The ChatView template: the element tree of <see cref="GenericResources.ChatPanelTemplate"/>,
		/// with every apply method of this class run on its element (names, resources, rows,
		/// visual states), plus the bindings and events that join it to the ChatViewModel.
		/// </summary>
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// SetBaseUri gives each configured element this value as its base URI, so relative
			/// ms-appx paths used by those elements resolve against the theme dictionary's folder.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			/// <summary>
			/// The owner Build received, kept on the instance; Build also passes it on to
			/// ChatPanelTemplate.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Created once per Build, before any apply call, because many apply calls go through
			/// it; the Scope property exposes it.
			/// </summary>
			private TemplateScope _scope;

			/// <summary>
			/// Named parts are held in subjects rather than plain fields: the setter writes
			/// ElementInstance and the getter casts it back, so the type declared here must match
			/// the element its apply method stores, or reading the property throws
			/// InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border ChatPanel
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_ChatPanelSubject.ElementInstance;
				set => _ChatPanelSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.ScrollViewer ChatContentScrollViewer
			{
				get => (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_ChatContentScrollViewerSubject.ElementInstance;
				set => _ChatContentScrollViewerSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.ItemsRepeater ChatItemsRepeater
			{
				get => (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_ChatItemsRepeaterSubject.ElementInstance;
				set => _ChatItemsRepeaterSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid GenerationInProgressPrompt
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_GenerationInProgressPromptSubject.ElementInstance;
				set => _GenerationInProgressPromptSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.ProgressRing GenerationProgressRing
			{
				get => (global::Microsoft.UI.Xaml.Controls.ProgressRing)_GenerationProgressRingSubject.ElementInstance;
				set => _GenerationProgressRingSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.Grid JsonReflectionWarning
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_JsonReflectionWarningSubject.ElementInstance;
				set => _JsonReflectionWarningSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Shapes.Rectangle DividerAfterWarning
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_DividerAfterWarningSubject.ElementInstance;
				set => _DividerAfterWarningSubject.ElementInstance = value;
			}

			private global::Uno.Toolkit.UI.ChipGroup PART_SelectionContextChipGroup
			{
				get => (global::Uno.Toolkit.UI.ChipGroup)_PART_SelectionContextChipGroupSubject.ElementInstance;
				set => _PART_SelectionContextChipGroupSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.TextBox PromptTextBox
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBox)_PromptTextBoxSubject.ElementInstance;
				set => _PromptTextBoxSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.Button GenerateButton
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_GenerateButtonSubject.ElementInstance;
				set => _GenerateButtonSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.Button CancelButton
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_CancelButtonSubject.ElementInstance;
				set => _CancelButtonSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.Border ImagePreviewContent
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_ImagePreviewContentSubject.ElementInstance;
				set => _ImagePreviewContentSubject.ElementInstance = value;
			}

			/// <summary>
			/// The visual state groups and their states use the same subject pattern as the element
			/// parts above, typed as VisualStateGroup or VisualState.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup GenerationStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GenerationStatesSubject.ElementInstance;
				set => _GenerationStatesSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualState NoGenerationInProgressState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NoGenerationInProgressStateSubject.ElementInstance;
				set => _NoGenerationInProgressStateSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualState GenerationInProgressState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_GenerationInProgressStateSubject.ElementInstance;
				set => _GenerationInProgressStateSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualStateGroup GenerateEnabledStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GenerateEnabledStatesSubject.ElementInstance;
				set => _GenerateEnabledStatesSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualState GenerateDisabledState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_GenerateDisabledStateSubject.ElementInstance;
				set => _GenerateDisabledStateSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualState GenerateEnabledState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_GenerateEnabledStateSubject.ElementInstance;
				set => _GenerateEnabledStateSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualStateGroup JsonReflectionWarningStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_JsonReflectionWarningStatesSubject.ElementInstance;
				set => _JsonReflectionWarningStatesSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualState JsonReflectionWarningHiddenState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_JsonReflectionWarningHiddenStateSubject.ElementInstance;
				set => _JsonReflectionWarningHiddenStateSubject.ElementInstance = value;
			}

			private global::Microsoft.UI.Xaml.VisualState JsonReflectionWarningVisibleState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_JsonReflectionWarningVisibleStateSubject.ElementInstance;
				set => _JsonReflectionWarningVisibleStateSubject.ElementInstance = value;
			}

			/// <summary>
			/// The numbered components go through their holders' Instance rather than fields; only
			/// their DependencyObject type is fixed here.
			/// </summary>
			private global::Microsoft.UI.Xaml.DependencyObject _component_0 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_1 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_2 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_3 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_3_Holder.Instance; set => _component_3_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_4 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_5 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_6 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_7 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_8 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_9 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_10 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_10_Holder.Instance; set => _component_10_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_11 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_11_Holder.Instance; set => _component_11_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_12 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_12_Holder.Instance; set => _component_12_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_13 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_13_Holder.Instance; set => _component_13_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_14 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_14_Holder.Instance; set => _component_14_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_15 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_15_Holder.Instance; set => _component_15_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_16 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_16_Holder.Instance; set => _component_16_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_17 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_17_Holder.Instance; set => _component_17_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_18 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_18_Holder.Instance; set => _component_18_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_19 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_19_Holder.Instance; set => _component_19_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_20 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_20_Holder.Instance; set => _component_20_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_21 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_21_Holder.Instance; set => _component_21_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_22 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_22_Holder.Instance; set => _component_22_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_23 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_23_Holder.Instance; set => _component_23_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_24 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_24_Holder.Instance; set => _component_24_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_25 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_25_Holder.Instance; set => _component_25_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_26 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_26_Holder.Instance; set => _component_26_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_27 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_27_Holder.Instance; set => _component_27_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_28 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_28_Holder.Instance; set => _component_28_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_29 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_29_Holder.Instance; set => _component_29_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_30 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_30_Holder.Instance; set => _component_30_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.DependencyObject _component_31 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_31_Holder.Instance; set => _component_31_Holder.Instance = value; }

			/// <summary>
			/// Stays null until Build has run, since _scope is assigned only there.
			/// </summary>
			internal TemplateScope Scope => _scope;

			/// <summary>
			/// Each element is reached by its position in the tree ChatPanelTemplate returns, so
			/// the casts and indexes below encode that tree's shape: root grid, panel border,
			/// search content control, and a content grid whose children 0 to 7 are divider, scroll
			/// viewer, generation prompt, warning, divider, context row, prompt box and action row.
			/// A template whose layout no longer matches makes a cast or index here throw.
			/// </summary>
			public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				// The this. prefix is needed because the parameter has the field's name and would
				// otherwise shadow it.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Each element is marked as being built before its apply method completes it.
				static T P<T>(T element) where T : FrameworkElement
				{
					// The apply methods shown here end with CreationComplete, so each element is
					// in its parsing state for the whole time its apply method configures it; P
					// must therefore wrap the element before the apply call, not after.
					element.IsParsing = true;
					return element;
				}
				_scope = new TemplateScope(this);
				// This instance is handed to the template as Generated before the template's Build
				// runs; the result is cast to Grid, so the template's root must be a Grid.
				var root = (Grid)new GenericResources.ChatPanelTemplate { Generated = this }.Build(__ResourceOwner_1, __settings);
				ApplyRootGrid(P(root));
				// The panel border is taken here but configured only at the end of Build.
				var chatPanel = (Border)root.Children[0];
				var searchContent = (global::Uno.UI.HotDesign.Controls.SearchContentControl)chatPanel.Child;
				ApplySearchContentControl(P(searchContent));
				// The start-new button is the search control's TrailingContent, not one of its
				// children.
				ApplyStartNewButton(P((Button)searchContent.TrailingContent));
				var content = (Grid)searchContent.Content;
				ApplyContentGrid(P(content));
				ApplyDivider(P((Rectangle)content.Children[0]));

				// Content child 1 is the history scroll viewer; the repeater is its direct
				// Content.
				var scrollViewer = (ScrollViewer)content.Children[1];
				ApplyChatContentScrollViewer(P(scrollViewer));
				ApplyChatItemsRepeater(P((ItemsRepeater)scrollViewer.Content));

				// Content child 2 is the in-progress prompt: a grid holding the progress row
				// (text, then ring) and a rectangle.
				var generationPrompt = (Grid)content.Children[2];
				_scope.ApplyGenerationInProgressPrompt(P(generationPrompt));
				var generationProgress = (Grid)generationPrompt.Children[0];
				ApplyGenerationProgressGrid(P(generationProgress));
				ApplyBodyTextBlock(P((TextBlock)generationProgress.Children[0]));
				ApplyGenerationProgressRing(P((ProgressRing)generationProgress.Children[1]));
				_scope.ApplyTertiaryRectangle(P((Rectangle)generationPrompt.Children[1]));

				// Content child 3 is the warning; its layout grid holds an icon and a stack of a
				// strong label and body text. Child 4, configured after it, is the divider that
				// follows it.
				var warning = (Grid)content.Children[3];
				_scope.ApplyJsonReflectionWarning(P(warning));
				var warningLayout = (Grid)warning.Children[0];
				ApplyWarningLayoutGrid(P(warningLayout));
				_scope.ApplyCautionIcon(P((PathIcon)warningLayout.Children[0]));
				var warningText = (StackPanel)warningLayout.Children[1];
				ApplyRightColumnStackPanel(P(warningText));
				_scope.ApplyStrongLabel(P((TextBlock)warningText.Children[0]));
				_scope.ApplyBodyText(P((TextBlock)warningText.Children[1]));
				_scope.ApplyDividerAfterWarning(P((Rectangle)content.Children[4]));

				// Content child 5 is the context chip row. The Add to prompt flyout is the chip
				// group's ContextFlyout, and its content must be a Border around a Grid whose
				// children are the header, the empty text and the option chips.
				var selectionContext = (Grid)content.Children[5];
				ApplyRow3Grid(P(selectionContext));
				var chips = (ChipGroup)selectionContext.Children[0];
				ApplySelectionContextChipGroup(P(chips));
				var flyout = (Flyout)chips.ContextFlyout;
				var flyoutLayout = (Grid)((Border)flyout.Content).Child;
				ApplyFlyoutLayoutGrid(P(flyoutLayout));
				var flyoutHeader = (Grid)flyoutLayout.Children[0];
				_scope.ApplyCardGrid(P(flyoutHeader));
				var flyoutHeaderContent = (Grid)flyoutHeader.Children[0];
				_scope.ApplyTertiaryGrid(P(flyoutHeaderContent));
				_scope.ApplyAddToPromptText(P((TextBlock)flyoutHeaderContent.Children[0]));
				var closeButton = (Button)flyoutHeaderContent.Children[1];
				_scope.ApplyCloseButton(P(closeButton));
				_scope.ApplyCloseIcon(P((PathIcon)closeButton.Content));
				_scope.ApplyEmptyContextText(P((TextBlock)flyoutLayout.Children[1]));
				// The option chips receive the flyout itself so that the view model's close
				// request can hide it.
				ApplyContextOptionsChipGroup(P((ChipGroup)flyoutLayout.Children[2]), flyout);

				// Content child 6 is the prompt box, although its grid row is 4: child position
				// and row are not the same.
				ApplyPromptTextBox(P((TextBox)content.Children[6]));

				// Content child 7 is the action row: Generate, Cancel, then the credits panel.
				var actions = (Grid)content.Children[7];
				ApplyRow5Grid(P(actions));
				var generateButton = (Button)actions.Children[0];
				ApplyGenerateButton(P(generateButton));
				ApplyGenerateButtonContent(P((StackPanel)generateButton.Content));
				ApplyCancelButton(P((Button)actions.Children[1]));
				var credits = (StackPanel)actions.Children[2];
				ApplyCreditsUsedPanel(P(credits));
				var creditsText = (TextBlock)credits.Children[0];
				// Only the first credits text is bound to CreditsUsedText; both credits texts then
				// get the same label style.
				creditsText.SetBinding(TextBlock.TextProperty, new Binding { Path = "CreditsUsedText" });
				ApplyLabelTextBlock(P(creditsText));
				ApplyLabelTextBlock(P((TextBlock)credits.Children[1]));

				// The panel border is done last: its visual states target the parts named above.
				_scope.ApplyChatPanel(P(chatPanel));
				// Drop is enabled on the whole panel. Both handlers read DataContext when the
				// event fires, so a view model set after Build is used, and any other DataContext
				// makes the drag or drop do nothing.
				chatPanel.AllowDrop = true;
				chatPanel.DragOver += async (s, e) => { if (((FrameworkElement)s).DataContext is ChatViewModel vm) { await vm.HandleDragOver(e); } };
				chatPanel.Drop += async (s, e) => { if (((FrameworkElement)s).DataContext is ChatViewModel vm) { await vm.HandleDrop(e); } };

				// The name scope is attached only after every RegisterName call above and then
				// pointed back at the root, so name lookups from the root find every part.
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(root, __nameScope);
				__nameScope.Owner = root;
				// Registers this builder as an object reference of the root, the last step before
				// the root is returned.
				global::Uno.UI.FrameworkElementHelper.AddObjectReference(root, this);
				return root;
			}

			/// <summary>The context chip row: the chips of GenerationContext; the "+" chip opens the "Add to prompt" flyout, an image chip its preview flyout.</summary>
			private void ApplySelectionContextChipGroup(ChipGroup __p1)
			{
				__nameScope.RegisterName("PART_SelectionContextChipGroup", __p1);
				PART_SelectionContextChipGroup = __p1;
				// Items come from GenerationContext on the inherited DataContext; both selectors
				// are looked up by key in the theme dictionary.
				__p1.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = "GenerationContext" });
				__p1.ItemTemplateSelector = (DataTemplateSelector)Resolve("SelectionContextTemplateSelector", typeof(DataTemplateSelector));
				__p1.ItemContainerStyleSelector = (StyleSelector)Resolve("ContextChipStyleSelector", typeof(StyleSelector));
				// A click branches on the chip's option. Prompt opens the ContextFlyout at the
				// group. Image fills and shows the ImagePreviewFlyout from the group's Resources
				// at that chip's container. Any other option, or a missing flyout or container,
				// does nothing.
				__p1.ItemClicked += (s, e) =>
				{
					if (e.Item is ChipViewModel { AgentContext.Option: global::Uno.UI.HotDesign.Models.AgentContextOptions.Prompt } && __p1.ContextFlyout is FlyoutBase flyout)
					{
						flyout.ShowAt(__p1);
					}
					else if (e.Item is ChipViewModel { AgentContext.Option: global::Uno.UI.HotDesign.Models.AgentContextOptions.Image } image
						&& __p1.Resources["ImagePreviewFlyout"] is Flyout preview && __p1.ContainerFromItem(image) is FrameworkElement chip)
					{
						((FrameworkElement)preview.Content).DataContext = image;
						// The preview content's DataContext is set just before, so one flyout
						// serves whichever image chip was clicked.
						preview.ShowAt(chip);
					}
				};
				// A removal is forwarded with its event args only when DataContext is a
				// ChatViewModel; otherwise it is dropped.
				__p1.ItemRemoved += (s, e) => (__p1.DataContext as ChatViewModel)?.ItemRemovedCommand.Execute(e);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			/// <summary>The flyout's chips offer the options left; a pick adds it, and the view model closes the flyout.</summary>
			private void ApplyContextOptionsChipGroup(ChipGroup __p1, Flyout flyout)
			{
				__p1.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = "AvailableContextOptions" });
				__p1.ItemTemplate = (DataTemplate)Resolve("ContextOptionsTemplate", typeof(DataTemplate));
				// The clicked option's event args go straight to AddContextOptionCommand on the
				// current view model.
				__p1.ItemClicked += (s, e) => (__p1.DataContext as ChatViewModel)?.AddContextOptionCommand.Execute(e);
				// The view model currently listened to; it is captured per chip group, so a
				// context change can unsubscribe exactly that one.
				ChatViewModel? subscribed = null;
				// The bool is not read: any CloseFlyoutRequested hides the flyout.
				void OnCloseRequested(object? sender, bool close) => flyout.Hide();
				// Follows DataContext. For example, going from view model A to B removes the
				// handler from A and adds it to B, so only the shown view model can close this
				// flyout. Going to null or to a non-ChatViewModel leaves no subscription.
				__p1.DataContextChanged += (s, e) =>
				{
					if (subscribed is not null)
					{
						subscribed.CloseFlyoutRequested -= OnCloseRequested;
					}
					subscribed = __p1.DataContext as ChatViewModel;
					if (subscribed is not null)
					{
						subscribed.CloseFlyoutRequested += OnCloseRequested;
					}
				};
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			/// <summary>Row 4: the prompt, two-way to UserPromptText; its key down goes to GenerateKeyDownCommand.</summary>
			private void ApplyPromptTextBox(TextBox __p1)
			{
				__nameScope.RegisterName("PromptTextBox", __p1);
				PromptTextBox = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				// With the PropertyChanged trigger each keystroke is pushed to UserPromptText at
				// once, so the view model sees the text before focus leaves the box.
				__p1.SetBinding(TextBox.TextProperty, new Binding { Path = "UserPromptText", Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				// Every key's event args reach GenerateKeyDownCommand when DataContext is a
				// ChatViewModel; the command decides what a key does.
				__p1.KeyDown += (s, e) => (__p1.DataContext as ChatViewModel)?.GenerateKeyDownCommand.Execute(e);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private void ApplyGenerateButton(Button __p1)
			{
				__nameScope.RegisterName("GenerateButton", __p1);
				GenerateButton = __p1;
				// Binding Command makes the button's enabled state follow GenerateCommand's
				// CanExecute.
				__p1.SetBinding(ButtonBase.CommandProperty, new Binding { Path = "GenerateCommand" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private void ApplyCancelButton(Button __p1)
			{
				__nameScope.RegisterName("CancelButton", __p1);
				CancelButton = __p1;
				// Bound the same way as Generate, so Cancel is enabled only while CancelCommand
				// can execute.
				__p1.SetBinding(ButtonBase.CommandProperty, new Binding { Path = "CancelCommand" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			/// <summary>Looks a key up the way the generated code does, from this dictionary's parse context.</summary>
			internal static object Resolve(string key, Type type)
				=> global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(key, type, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

			/// <summary>Static apply handlers cached once for every template instance.</summary>
			internal static class StaticHandlers
			{
				/// <summary>
				/// These fields are static, so every built template shares one value of each.
				/// </summary>
				internal static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler20 ImagePreviewHandler;
				internal static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10 ImagePreviewPanelHandler;
			}

			/// <summary>The instance apply methods; Owner and __that are the template they fill.</summary>
			internal sealed partial class TemplateScope(__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem owner)
			{
				/// <summary>
				/// Owner and __that are both set from the single constructor argument, are
				/// readonly, and so always refer to the same instance.
				/// </summary>
				private readonly __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem Owner = owner;
				private readonly __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem __that = owner;
				/// <summary>
				/// These handler fields are instance fields of the scope, so each built template
				/// has its own, unlike those in StaticHandlers.
				/// </summary>
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6 ImageFileNameTextHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 ImageFileNameHeaderHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler21 ImageFrameHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler21 ImagePreviewContentHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler31 ImagePreviewFlyoutHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 NoGenerationInProgressStateHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 GenerationInProgressStateHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler27 GenerationStatesHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 GenerateDisabledStateHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 GenerateEnabledStateHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler27 GenerateEnabledStatesHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 JsonReflectionWarningHiddenStateHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 JsonReflectionWarningVisibleStateHandler;
				private Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler27 JsonReflectionWarningStatesHandler;
			}
		}
	}
}
