namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class TemplateScope
			{
				/// <summary>
				/// Configures the template's ChatPanel Border: it records and names the Border,
				/// gives it a themed background, then builds three visual state groups and attaches
				/// them. Each group pairs a state with no trigger and no setters with a state whose
				/// StateTrigger and lazily added setters change parts of the template. Base URI and
				/// CreationComplete come last, after every property and group is set.
				/// </summary>
				internal void ApplyChatPanel(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
				// The Border is stored in the component slot before anything else, so later steps
				// that reach it through __that find it already set.
				__that._component_31 = __p1;
				// The name goes into Owner's name scope, not a scope of this class, so lookups for
				// "ChatPanel" through Owner resolve to this Border.
				Owner.__nameScope.RegisterName("ChatPanel",  __p1);
				__that.ChatPanel = __p1;
				// Because this is applied as a theme resource, the brush is looked up by key and
				// can follow a theme change; it is not a fixed colour.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				var generationStateGroup = new global::Microsoft.UI.Xaml.VisualStateGroup()
				{
				}.Named("GenerationStates");
				// This state has no trigger and no setters, so when the group is in it, every
				// property the other state touched goes back to its own value.
				generationStateGroup.States.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.VisualState{}.Named("NoGenerationInProgressState"), NoGenerationInProgressStateHandler ?? (NoGenerationInProgressStateHandler = ApplyNoGenerationInProgressState)));
				var generationInProgressState = new global::Microsoft.UI.Xaml.VisualState{}.Named("GenerationInProgressState");
				// The trigger's IsActive is set in ApplyGeneratingTrigger. When it is
				// true, the manager moves the group to this state without a GoToState call.
				generationInProgressState.StateTriggers.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ApplyGeneratingTrigger));
				// The `Handler ?? (Handler = Method)` form converts the method group to a delegate
				// once and caches it in the field, so later runs reuse the same delegate instead
				// of allocating a new one.
				generationStateGroup.States.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(generationInProgressState, GenerationInProgressStateHandler ?? (GenerationInProgressStateHandler = ApplyGenerationInProgressState)));
				// The group gets its own apply handler only after both states are added, so
				// ApplyGenerationStates registers a group that is already complete.
				var generationStates = Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(generationStateGroup, GenerationStatesHandler ?? (GenerationStatesHandler = ApplyGenerationStates));
				// The second group follows the same two-state layout as GenerationStates but
				// controls whether generating is allowed.
				var generateEnabledStateGroup = new global::Microsoft.UI.Xaml.VisualStateGroup{}.Named("GenerateEnabledStates");
				generateEnabledStateGroup.States.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.VisualState{}.Named("GenerateDisabledState"), GenerateDisabledStateHandler ?? (GenerateDisabledStateHandler = ApplyGenerateDisabledState)));
				var generateEnabledState = new global::Microsoft.UI.Xaml.VisualState{}.Named("GenerateEnabledState");
				// The trigger set up by ApplyGenerateEnabledTrigger decides when this group enters
				// GenerateEnabledState; when the trigger is inactive, the group stays in
				// GenerateDisabledState.
				generateEnabledState.StateTriggers.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ApplyGenerateEnabledTrigger));
				generateEnabledStateGroup.States.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(generateEnabledState, GenerateEnabledStateHandler ?? (GenerateEnabledStateHandler = ApplyGenerateEnabledState)));
				var generateEnabledStates = Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(generateEnabledStateGroup, GenerateEnabledStatesHandler ?? (GenerateEnabledStatesHandler = ApplyGenerateEnabledStates));
				// The third group shows or hides the JSON reflection warning and follows the same
				// layout: a hidden state with no setters and a triggered visible state.
				var jsonReflectionWarningStateGroup = new global::Microsoft.UI.Xaml.VisualStateGroup{}.Named("JsonReflectionWarningStates");
				jsonReflectionWarningStateGroup.States.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.VisualState{}.Named("JsonReflectionWarningHiddenState"), JsonReflectionWarningHiddenStateHandler ?? (JsonReflectionWarningHiddenStateHandler = ApplyJsonReflectionWarningHiddenState)));
				var jsonReflectionWarningVisibleState = new global::Microsoft.UI.Xaml.VisualState{}.Named("JsonReflectionWarningVisibleState");
				// ApplyJsonReflectionWarningTrigger configures this trigger, so the warning's
				// visibility depends only on that trigger's IsActive.
				jsonReflectionWarningVisibleState.StateTriggers.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ApplyJsonReflectionWarningTrigger));
				jsonReflectionWarningStateGroup.States.Add(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(jsonReflectionWarningVisibleState, JsonReflectionWarningVisibleStateHandler ?? (JsonReflectionWarningVisibleStateHandler = ApplyJsonReflectionWarningVisibleState)));
				var jsonReflectionWarningStates = Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(jsonReflectionWarningStateGroup, JsonReflectionWarningStatesHandler ?? (JsonReflectionWarningStatesHandler = ApplyJsonReflectionWarningStates));
				// The groups are independent of each other, so one state from each can be active
				// at once; for example, a generation in progress and the warning shown.
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[]
				{generationStates, generateEnabledStates, jsonReflectionWarningStates
				});
				// CreationComplete runs only after the state groups are attached, so the Border is
				// marked complete with its full configuration.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);__p1.CreationComplete();
				}
				internal void ApplyNoGenerationInProgressState(global::Microsoft.UI.Xaml.VisualState __p1) { Owner.__nameScope.RegisterName("NoGenerationInProgressState",  __p1);
				__that.NoGenerationInProgressState = __p1;
				 }
				/// <summary>
				/// Besides naming and recording the state, this defers its setters until first use.
				/// </summary>
				internal void ApplyGenerationInProgressState(global::Microsoft.UI.Xaml.VisualState __p1) { Owner.__nameScope.RegisterName("GenerationInProgressState",  __p1);
				__that.GenerationInProgressState = __p1;
				// Setters are created only the first time the state is used. Target objects come
				// from Owner and must exist by then, or the setter has nothing to target.
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
				 // The setters swap the Generate button for the Cancel button, disable the prompt
				 // box and stop chips from being removed. The values are given as text and must
				 // convert to each target property's type.
				 __p1.Named("GenerationInProgressState");__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._GenerateButtonSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Collapsed", });__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._CancelButtonSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Visible", });__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._PromptTextBoxSubject, (Microsoft.UI.Xaml.PropertyPath)"IsEnabled"), Value = "false", });__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._PART_SelectionContextChipGroupSubject, (Microsoft.UI.Xaml.PropertyPath)"CanRemove"), Value = "False", });

				});
				 }
				/// <summary>
				/// Registers the finished group under its name and stores it on __that, so it can
				/// be looked up by name or reached directly.
				/// </summary>
				internal void ApplyGenerationStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { Owner.__nameScope.RegisterName("GenerationStates",  __p1);
				__that.GenerationStates = __p1;
				 }
				internal void ApplyGenerateDisabledState(global::Microsoft.UI.Xaml.VisualState __p1) { Owner.__nameScope.RegisterName("GenerateDisabledState",  __p1);
				__that.GenerateDisabledState = __p1;
				 }
				internal void ApplyGenerateEnabledState(global::Microsoft.UI.Xaml.VisualState __p1) { Owner.__nameScope.RegisterName("GenerateEnabledState",  __p1);
				__that.GenerateEnabledState = __p1;
				// This uses the same deferred setter creation as GenerationInProgressState, so the
				// targets must exist on Owner before the state first applies.
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
				 // These setters set the Generate button's IsEnabled, while GenerationStates sets
				 // its Visibility. The chip group's IsEnabled is set here and its CanRemove there,
				 // so the two groups never set the same property.
				 __p1.Named("GenerateEnabledState");__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._GenerateButtonSubject, (Microsoft.UI.Xaml.PropertyPath)"IsEnabled"), Value = "True", });__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._ChatContentScrollViewerSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Visible", });__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._PART_SelectionContextChipGroupSubject, (Microsoft.UI.Xaml.PropertyPath)"IsEnabled"), Value = "True", });

				});
				 }
				internal void ApplyGenerateEnabledStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { Owner.__nameScope.RegisterName("GenerateEnabledStates",  __p1);
				__that.GenerateEnabledStates = __p1;
				 }
				internal void ApplyJsonReflectionWarningHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) { Owner.__nameScope.RegisterName("JsonReflectionWarningHiddenState",  __p1);
				__that.JsonReflectionWarningHiddenState = __p1;
				 }
				internal void ApplyJsonReflectionWarningVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) { Owner.__nameScope.RegisterName("JsonReflectionWarningVisibleState",  __p1);
				__that.JsonReflectionWarningVisibleState = __p1;
				// The setters are created on first use, so _JsonReflectionWarningSubject and
				// _DividerAfterWarningSubject must be available from Owner by then.
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
				 // While the warning is shown, the divider after it is collapsed. Leaving the
				 // state restores both elements' own Visibility.
				 __p1.Named("JsonReflectionWarningVisibleState");__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._JsonReflectionWarningSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Visible", });__p1.Setters.Add(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(Owner._DividerAfterWarningSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = "Collapsed", });

				});
				 }
				internal void ApplyJsonReflectionWarningStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) { Owner.__nameScope.RegisterName("JsonReflectionWarningStates",  __p1);
				__that.JsonReflectionWarningStates = __p1;
				 }
			}
		}
		/// <summary>
		/// Builds the title template: a 40-pixel-high row with an animated icon in a fixed 40-pixel
		/// column and, in the remaining width, text bound to the data item. With a 300-pixel width,
		/// the text column gets 260 pixels. The attributes suppress two trimming warnings, hide the
		/// type from editors and make a metadata update create a new type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConCon_TitTemΞ0_DatTem
		{
			#region x:Bind Values Fields
			/// <summary>
			/// The TextBlock is not held by a plain field. Reads and writes go through
			/// _component_0_Holder, which is created with isWeak set to true.
			/// </summary>
			private object __ResourceOwner_1; private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0 { get { return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance; } set { _component_0_Holder.Instance = value; } }

			#endregion

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// The prefix text is written out again here instead of using the prefix constant, so a
			/// change to the prefix has to be made in both places.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/" + "Themes/Generic.xaml";
			/// <summary>
			/// Stays null until Build runs, and then holds the root Grid that Build returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			/// <summary>
			/// The nested XamlApply calls run inside the parent's initializer, so the apply
			/// callbacks finish in this order: the player, the icon Grid, the TextBlock, then the
			/// outer Grid. Each element is created with IsParsing set and ends with
			/// CreationComplete in its callback.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
			{ var __that = this; this.__ResourceOwner_1 = __ResourceOwner_1;
			global::Microsoft.UI.Xaml.Controls.Grid component = Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
			{
				IsParsing = true,
				Height = 40d,
				ColumnDefinitions = 
				{
					new global::Microsoft.UI.Xaml.Controls.ColumnDefinition{Width = new global::Microsoft.UI.Xaml.GridLength(40d, global::Microsoft.UI.Xaml.GridUnitType.Pixel),},
					new global::Microsoft.UI.Xaml.Controls.ColumnDefinition{Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star),}
				},
				HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				Children = 
				{
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
					{
						// With a fixed 24 by 24 size and default stretch alignment, this Grid sits
						// centred in the 40 by 40 first cell, leaving 8 pixels on each side.
						IsParsing = true,
						Width = 24d,
						Height = 24d,
						Children = 
						{
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer
							{
								// The 46-pixel player with margins of -12 on the left and top
								// spans from -12 to 34 on each axis of the 24-pixel box, so it
								// overflows the box and its centre at 11 nearly matches the box
								// centre at 12. AutoPlay starts the Lottie animation without any
								// call.
								IsParsing = true,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
								Margin = new global::Microsoft.UI.Xaml.Thickness{Left = -12d,Top = -12d,Right = 0d,Bottom = 0d,},
								Stretch = global::Microsoft.UI.Xaml.Media.Stretch.UniformToFill,
								Width = 46d,
								Height = 46d,
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
								AutoPlay = true,
								Source = new global::CommunityToolkit.WinUI.Lottie.LottieVisualSource{UriSource = new global::System.Uri("embedded://Uno.UI.HotDesign.Client.Core/Uno.UI.HotDesign.Client.Core.Assets.Lottie.AgentRestAnimation.json", global::System.UriKind.RelativeOrAbsolute),},
							}, __p1 =>
							{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);__p1.CreationComplete();
							})
						}
					}, __p1 =>
					{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);__p1.CreationComplete();
					}),
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
					{
						IsParsing = true,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Left
					}, __p1 =>{ __that._component_0 = __p1;
					// A Binding with no Path binds Text to the whole DataContext, so the title
					// template shows the data item itself.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding{});
					// Only the TextBlock sets a column. The icon Grid has none, so it stays in
					// column 0.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// Foreground is set locally just above, so it takes precedence over any
					// Foreground in this style.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);__p1.CreationComplete();
					}),
				}
			}, __p1 =>
			{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);__p1.CreationComplete();
			});
			// The root is stored before the handlers and name scope are attached, and Build
			// returns it at the end.
			__rootInstance = component;
			// The component is always a Grid, so both type checks succeed and their blocks run.
			if(component is global::Microsoft.UI.Xaml.FrameworkElement rootElement)
			{
				// On Loading, resource bindings on the title TextBlock are refreshed.
				rootElement.Loading += __UpdateBindingsAndResources;

				rootElement.Unloaded += __StopTracking;

			}
			if(component is global::Microsoft.UI.Xaml.DependencyObject dependencyReference)
			{
				// An existing name scope on the root is kept. Only a root without one gets this
				// instance's scope, with its Owner set to the root.
				if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyReference) == null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyReference, __nameScope);
					__nameScope.Owner = dependencyReference;
				}

				// Attaches this builder instance to the root element as an object reference.
				global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyReference, this);
			}
			return __rootInstance;
			}
			#region BindingsTracking
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e) { global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0); }
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e) {  }
			#endregion
			/// <summary>
			/// Each template instance has its own name scope, so names from one built row do not
			/// conflict with another.
			/// </summary>
			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		}
	}
}
