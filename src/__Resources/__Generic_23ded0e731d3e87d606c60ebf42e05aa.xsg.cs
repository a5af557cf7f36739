/*
 * Configures the elements of a chat panel's content template, with one Apply method per element.
 * Each method sets the element's data-context bindings, layout attached properties and theme
 * resources. Each method for a visual element then sets the base URI and calls CreationComplete as
 * its final step. Static Apply methods touch only the element passed in. Instance methods also
 * store the element in fields or register it in the shared __nameScope, so they must run on the
 * instance that owns that scope. The three trigger methods bind StateTrigger.IsActive to flags on
 * the data context, which switch visual states for generation, for the generate button and for a
 * warning.
 */
#pragma warning disable IDE1006
namespace Uno.UI.HotDesign.Chat.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Name scope owned by this instance, so each instance has its own. The instance Apply
			/// methods register named elements here, and a later lookup of a name such as
			/// ChatItemsRepeater finds the element registered by that instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// One readonly subject per element name, created when the instance is constructed. The
			/// suffixes follow the names of the elements in the template, including visual state
			/// and state group names.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CancelButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatContentScrollViewerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatItemsRepeaterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatPanelSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DividerAfterWarningSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateDisabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerateEnabledStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationInProgressPromptSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationInProgressStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationProgressRingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GenerationStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ImagePreviewContentSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningHiddenStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _JsonReflectionWarningVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoGenerationInProgressStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_SelectionContextChipGroupSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PromptTextBoxSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// One holder per numbered component slot, each built with the same constructor
			/// argument. The suffix order is textual, so 10 sorts before 2. The meaning of the true
			/// argument is not explained here.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			// Setting Command Binding
			private static void ApplyStartNewButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// The path has no source, so the command comes from StartNewCommand on the
				// button's data context. If the data context lacks that property, the binding
				// yields no command.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "StartNewCommand" });
				// A plain string becomes the tooltip content. It is fixed text, not a binding.
				global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Clear history and restart chat");
				// Gives the element the same base URI as every other element in this template, so
				// relative resource URIs resolve against one shared location.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				// CreationComplete runs last in each element method. Any new property setter or
				// binding belongs above this call, not after it.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Root grid setup adds nothing beyond the base URI. Its rows and columns are not set
			/// here.
			/// </summary>
			private static void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyRightColumnStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				// Column index is zero-based, so 1 places this panel in the grid's second column.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyContentGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			// image preview
			private static void ApplyImagePreview(global::Microsoft.UI.Xaml.Controls.Image __p1)
			{
				// Image.Source follows ImageThumbnail on the data context. The image updates when
				// that property raises change notification.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ImageThumbnail" });
				// The accessible name comes from ImageFileName, so screen readers announce the
				// file name rather than fixed text.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.NameProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ImageFileName" });
				// Help text is a fixed string, unlike the bound accessible name above it.
				global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetHelpText(__p1, "Image attachment preview");
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyGenerateButtonContent(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyGenerationProgressGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyRow3Grid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Row index is zero-based, so 3 puts this grid in the fourth row of its parent
				// grid.
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyImagePreviewPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			// usage stack panel
			private static void ApplyCreditsUsedPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				// Visibility is bound to the text itself, not to a boolean. The converter
				// registered under StringNullOrEmptyToVisibleConverter turns CreditsUsedText into
				// a Visibility value. The converter is looked up once, when this method runs,
				// through the template's parse context.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CreditsUsedText", Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("StringNullOrEmptyToVisibleConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext()) });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyRow5Grid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Row 5, zero-based, is the sixth row of the parent grid.
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 5);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private static void ApplyWarningLayoutGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			/// <summary>
			/// The search control gets only the shared base URI here.
			/// </summary>
			private static void ApplySearchContentControl(global::Uno.UI.HotDesign.Controls.SearchContentControl __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			/// <summary>
			/// StateTrigger is not a FrameworkElement, so the trigger methods set no base URI and
			/// make no CreationComplete call. The only step is the IsActive binding.
			/// </summary>
			private static void ApplyGeneratingTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				// When IsGenerating on the data context becomes true, this trigger activates its
				// visual state. When it becomes false, the trigger deactivates.
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsGenerating" });
			}

			private static void ApplyGenerateEnabledTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				// Tracks IsGenerateEnabled. It is paired with the GenerateEnabled and
				// GenerateDisabled states named in the subject fields.
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsGenerateEnabled" });
			}

			private static void ApplyJsonReflectionWarningTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				// Tracks IsJsonReflectionWarningVisible, which drives the JsonReflectionWarning
				// visible and hidden states.
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsJsonReflectionWarningVisible" });
			}

			private static void ApplyFlyoutLayoutGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Instance method because it stores the text block in _component_0 for later use by
			/// this instance.
			/// </summary>
			private void ApplyBodyTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// The element is stored before any resource is applied, so the field refers to
				// this text block even if a later step fails.
				_component_0 = __p1;
				// Foreground uses the TextFillColorPrimaryBrush resource, resolved through this
				// template's parse context.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				// The style comes from the HD_Body2TextBlockStyle resource. It is applied after
				// the foreground resource on the same element.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_Body2TextBlockStyle", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			// Divider
			private void ApplyDivider(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				_component_1 = __p1;
				// The divider draws nothing unless Fill is set. Its colour comes from
				// DividerStrokeColorDefaultBrush.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DividerStrokeColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			// ChatItemsRepeater
			private void ApplyChatItemsRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
			{
				// The element is registered under the name ChatItemsRepeater in this instance's
				// name scope, then also assigned to the ChatItemsRepeater member for direct
				// access. Both steps run before the binding is set.
				__nameScope.RegisterName("ChatItemsRepeater", __p1);
				ChatItemsRepeater = __p1;
				// Items come from ChatMessages on the data context. They pass through the
				// converter found under ChatMessagesAnimatedConverter before reaching ItemsSource.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ChatMessages", Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ChatMessagesAnimatedConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext()) });
				// Sets the AutoScroll attached value of AutoScrollListViewBehavior to true on this
				// repeater.
				AutoScrollListViewBehavior.SetAutoScroll(__p1, true);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			// ChatContentScrollViewer
			private void ApplyChatContentScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
			{
				// Registered under ChatContentScrollViewer and stored in the member of that name,
				// the same way as the repeater above.
				__nameScope.RegisterName("ChatContentScrollViewer", __p1);
				ChatContentScrollViewer = __p1;
				// Row 1 is the second row, zero-based.
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				// With horizontal scrolling disabled, content is constrained to the viewer's width
				// instead of scrolling sideways. Long chat text therefore has to fit or wrap
				// within that width.
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
				// With Auto, the vertical scroll bar appears only when content is taller than the
				// viewport.
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			private void ApplyLabelTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				_component_2 = __p1;
				// Only a style resource is applied. This block's foreground comes from
				// HD_LabelLightTextBlockStyle or inherited values.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelLightTextBlockStyle", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}

			// progress ring
			private void ApplyGenerationProgressRing(global::Microsoft.UI.Xaml.Controls.ProgressRing __p1)
			{
				// The ring is held three ways: in _component_3, under the name
				// GenerationProgressRing in the name scope, and in the GenerationProgressRing
				// member.
				_component_3 = __p1;
				__nameScope.RegisterName("GenerationProgressRing", __p1);
				GenerationProgressRing = __p1;
				// Column 1 is the second column of the progress grid set up by
				// ApplyGenerationProgressGrid.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				// The ring's colour comes from AccentFillColorDefaultBrush, which is set on
				// Control.Foreground.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "AccentFillColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}
		}
	}
}
#pragma warning restore IDE1006
