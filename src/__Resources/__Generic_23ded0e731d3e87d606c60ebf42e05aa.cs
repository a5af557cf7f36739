/*
 * Configures the named and styled parts of a control template, covering status prompts, warnings,
 * dividers and an image preview flyout. Most Apply methods follow one sequence on an already
 * constructed element: store it in a numbered component slot on __that, optionally register it by
 * name in the owner's name scope, resolve brushes and styles by resource key, set grid placement
 * and base URI, then call CreationComplete. BuildImagePreviewFlyout builds the flyout's element
 * tree with object initializers and passes each node to the XamlApply extension with the matching
 * Apply method as its handler. Instance handlers are created once and cached in fields on this
 * scope. Handlers for static methods are cached in StaticHandlers.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class TemplateScope
			{
				/// <summary>
				/// Gives the divider rectangle its fill from a theme resource, which is resolved
				/// again on a theme switch instead of being fixed once.
				/// </summary>
				internal void ApplyTertiaryRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_4 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// Row 1 of the progress prompt puts this divider below its progress
					// content.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					// The base URI lets relative URIs inside the element resolve against the
					// resource dictionary that declared it.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// CreationComplete comes last so the element finishes its creation phase only
					// after every property, binding and resource above has been set. This is the
					// counterpart of the IsParsing = true seen on constructed nodes below.
					__p1.CreationComplete();
				}

				/// <summary>
				/// The in-progress prompt is both registered in the owner's name scope and assigned
				/// to a field. A name lookup and direct field access therefore return the same
				/// Grid.
				/// </summary>
				internal void ApplyGenerationInProgressPrompt(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_5 = __p1;
					// The string passed here is the name that lookups in the owner's scope must
					// use. Renaming it also breaks any lookup by the old name.
					Owner.__nameScope.RegisterName("GenerationInProgressPrompt", __p1);
					__that.GenerationInProgressPrompt = __p1;
					// Row 1 is also where the caution grid in ApplyJsonReflectionWarning is
					// placed, so both share one grid row.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The icon's foreground comes from the caution brush, so it follows the theme like
				/// the other parts.
				/// </summary>
				internal void ApplyCautionIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_6 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "SystemFillColorCautionBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The style is applied first and the Foreground second. The Foreground is set
				/// directly on the element rather than through the style, so it takes its place on
				/// top of the style.
				/// </summary>
				internal void ApplyStrongLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_7 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Same pattern as ApplyStrongLabel, but it uses the body text style and the
				/// secondary text brush.
				/// </summary>
				internal void ApplyBodyText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_8 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_Body2TextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The warning grid is registered under its own name so that it can be found in the
				/// owner's scope. It sits in row 1 with a caution background brush.
				/// </summary>
				internal void ApplyJsonReflectionWarning(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_9 = __p1;
					Owner.__nameScope.RegisterName("JsonReflectionWarning", __p1);
					__that.JsonReflectionWarning = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "SystemFillColorCautionBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The divider after the warning goes in row 2, one row below the warning grid. It
				/// is named so that it can be found by name.
				/// </summary>
				internal void ApplyDividerAfterWarning(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_10 = __p1;
					Owner.__nameScope.RegisterName("DividerAfterWarning", __p1);
					__that.DividerAfterWarning = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DividerStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Builds a new flyout on each call, so every call returns a separate tree. The
				/// nesting is Flyout, then Border (ImagePreviewContent), then StackPanel, then a
				/// header Grid with the file name and a framed Image. Handler fields use the
				/// pattern X ?? (X = new ...), so each delegate is allocated only on first use and
				/// then reused.
				/// </summary>
				internal object BuildImagePreviewFlyout(object __ResourceOwner_2)
				{
					return new global::Microsoft.UI.Xaml.Controls.Flyout()
					{
						// The flyout opens above its target, and the light-dismiss overlay is on,
						// so a click outside closes it.
						Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Top,
						LightDismissOverlayMode = global::Microsoft.UI.Xaml.Controls.LightDismissOverlayMode.On,
						Content = 
						new global::Microsoft.UI.Xaml.Controls.Border()
						{
							// Width budget example: with MaxWidth 320 and a 1 px border on each
							// side, 318 px are left. The StackPanel's 5 px left and right padding
							// leaves 308 px. The header's 12 px padding leaves 284 px for the 280
							// px text, and the image frame's 8 px padding leaves 292 px for the
							// 280 px image.
							IsParsing = true,
							Name = "ImagePreviewContent",
							CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7d),
							MinWidth = 200d,
							MaxWidth = 320d,
							BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1d),
							Child = 
							new global::Microsoft.UI.Xaml.Controls.StackPanel()
							{
								IsParsing = true,
								Spacing = 0d,
								Padding = new global::Microsoft.UI.Xaml.Thickness(5d, 3d, 5d, 5d),
								Children = 
								{
									new global::Microsoft.UI.Xaml.Controls.Grid()
									{
										IsParsing = true,
										Padding = new global::Microsoft.UI.Xaml.Thickness(12d, 10d, 12d, 10d),
										CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(3d),
										Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 8d),
										Children = 
										{
											new global::Microsoft.UI.Xaml.Controls.TextBlock()
											{
												// The file name is cut with an ellipsis at 280 px,
												// so a long name cannot widen the flyout past its
												// MaxWidth.
												IsParsing = true,
												TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
												MaxWidth = 280d
											}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(ImageFileNameTextHandler ?? (ImageFileNameTextHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6(ApplyImageFileNameText)))
										}
									}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(ImageFileNameHeaderHandler ?? (ImageFileNameHeaderHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(ApplyImageFileNameHeader))),
									new global::Microsoft.UI.Xaml.Controls.Border()
									{
										IsParsing = true,
										CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4d),
										Padding = new global::Microsoft.UI.Xaml.Thickness(8d),
										Child = 
										new global::Microsoft.UI.Xaml.Controls.Image()
										{
											// Uniform stretch keeps the image's aspect ratio
											// within the 280 by 280 box. For example, an 800 by
											// 400 image is shown at 280 by 140, centered.
											IsParsing = true,
											Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
											MaxWidth = 280d,
											MaxHeight = 280d,
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
										}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.StaticHandlers.ImagePreviewHandler ?? (global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.StaticHandlers.ImagePreviewHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler20(global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ApplyImagePreview)))
									}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(ImageFrameHandler ?? (ImageFrameHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler21(ApplyImageFrame)))
								}
							}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.StaticHandlers.ImagePreviewPanelHandler ?? (global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.StaticHandlers.ImagePreviewPanelHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10(global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem.ApplyImagePreviewPanel)))
						}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(ImagePreviewContentHandler ?? (ImagePreviewContentHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler21(ApplyImagePreviewContent)))
					}.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(ImagePreviewFlyoutHandler ?? (ImagePreviewFlyoutHandler = new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler31(ApplyImagePreviewFlyout)));
				}

				/// <summary>
				/// The Text binding has no Source, so it reads ImageFileName from the element's
				/// inherited DataContext.
				/// </summary>
				internal void ApplyImageFileNameText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_11 = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ImageFileName" });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The header grid only gets its background brush. Its padding and margin are set
				/// where it is constructed.
				/// </summary>
				internal void ApplyImageFileNameHeader(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_12 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "SolidBackgroundFillColorQuarternaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The frame around the image gets the default control fill as its background.
				/// </summary>
				internal void ApplyImageFrame(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_13 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "ControlFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// This content border is registered by name in the owner's scope, so its name
				/// resolves in the same scope as the template's other named parts.
				/// </summary>
				internal void ApplyImagePreviewContent(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_14 = __p1;
					Owner.__nameScope.RegisterName("ImagePreviewContent", __p1);
					__that.ImagePreviewContent = __p1;
					// Background and border brush are both theme resources. The 1 px
					// BorderThickness set at construction makes the border brush visible.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "CardStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Unlike the other Apply methods, this one sets the owner's name scope on the
				/// flyout. Names registered from inside the flyout's content are then part of the
				/// same scope as the template's other named parts.
				/// </summary>
				internal void ApplyImagePreviewFlyout(global::Microsoft.UI.Xaml.Controls.Flyout __p1)
				{
					__that._component_15 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_15, Owner.__nameScope);
					// The presenter style is resolved as a static resource, looked up by key
					// without theme tracking, unlike the theme brushes elsewhere.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HD_FlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				}

				/// <summary>
				/// Gives the label a fixed tooltip string plus the same strong style and primary
				/// brush used by ApplyStrongLabel.
				/// </summary>
				internal void ApplyAddToPromptText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_17 = __p1;
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Add to prompt");
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The path geometry comes from the HD_Icon_Close resource, resolved statically.
				/// </summary>
				internal void ApplyCloseIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_18 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Close", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The close button sits in grid column 1. Its Command binds to CloseFlyoutCommand
				/// on the inherited DataContext.
				/// </summary>
				internal void ApplyCloseButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_19 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					// The style is resolved statically by key, so it does not follow theme
					// switches the way the brushes do.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "CloseFlyoutCommand" });
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Close");
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Same background brush as ApplyTertiaryRectangle, applied here to a Grid's
				/// Background.
				/// </summary>
				internal void ApplyTertiaryGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_20 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The card grid takes both its background and its border brush from theme
				/// resources. The border brush is set through Grid.BorderBrushProperty.
				/// </summary>
				internal void ApplyCardGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_21 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The label gets the light text style.
				/// </summary>
				internal void ApplyEmptyContextText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_22 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelLightTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// Visibility is bound to GenerationContextEmpty on the DataContext, so whether
					// the label shows depends on that property's value. No converter is set on
					// this binding.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "GenerationContextEmpty" });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
			}
		}
	}
}
