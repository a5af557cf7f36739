/*
 * Builds this assembly's resource dictionary for Themes/Generic.xaml and registers it, along with
 * the dependent libraries' resources, with the resource system. The static constructor creates a
 * shared parse context and calls Initialize. Initialize runs three passes over the referenced
 * libraries in a fixed order: Initialize on each, then RegisterDefaultStyles on each, then
 * RegisterResourceDictionariesBySource on each. The nested singleton builds one ResourceDictionary
 * lazily. Plain values go in directly, while templates, selectors and styles are stored as
 * deferred initializers that call the Get_ methods. The same instance is registered as the
 * default-style provider for ChatView and AnimatedContainer and under several source URIs.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Chat
{
    /// <summary>
    /// Globally available static resources.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.5")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class GlobalStaticResources
	{
		/// <summary>
		/// Guards Initialize. It is set before the dependent libraries are called, so a re-entrant
		/// call made during those calls returns immediately instead of starting the passes again.
		/// </summary>
		private static bool _initialized;
		/// <summary>
		/// Guards RegisterDefaultStyles. Once it is true, later calls do nothing.
		/// </summary>
		private static bool _stylesRegistered;
		/// <summary>
		/// Guards RegisterResourceDictionariesBySource. Once it is true, later calls skip the
		/// ms-appx registration.
		/// </summary>
		private static bool _dictionariesRegistered;


		#region Themes/Generic.xaml generated code


		#pragma warning disable 0169, 0618 // The field 'x' is never used, Type or member is obsolete

		/// <summary>
		/// Prefix shared by this assembly's ms-appx URIs. The full Generic.xaml URI below is this
		/// prefix followed by "Themes/Generic.xaml".
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";

		#pragma warning restore 0169, 0618 // The field 'x' is never used, Type or member is obsolete

		/// <summary>
		/// URI under which RegisterResourceDictionariesBySource publishes the dictionary, so a
		/// Source reference to it resolves to the singleton's instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
		/// <summary>
		/// Goes through the singleton's provider interface, so every reader gets the same
		/// dictionary object, built on the first read.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary
			Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary => global::Uno.UI.HotDesign.Chat.GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.Instance.GetResourceDictionary();
		#endregion


		/// <summary>
		/// Context naming this assembly. It is assigned once in the static constructor, copied by
		/// the singleton's constructor, and passed to the static resource lookups inside the
		/// selectors and BasedOn styles.
		/// </summary>
		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; }

		/// <summary>
		/// Runs before the first use of any static member. The parse context is assigned before
		/// Initialize, so any member that reads it later, including the singleton constructor, sees
		/// it set.
		/// </summary>
		static GlobalStaticResources()
        {
			__ParseContext_ =
				new global::Uno.UI.Xaml.XamlParseContext() { AssemblyName = "Uno.UI.HotDesign.Chat" };
            // Because of this call, the first use of this type also initializes every referenced
            // library listed in Initialize.
            Initialize();
        }

		/// <summary>
        /// Registers globally available resources.
        /// </summary>
		public static void Initialize()
        {
            // Makes repeated calls cheap: after the first, the whole body is skipped.
            if (!_initialized)
            {
                // Setting the flag before the calls below is what stops recursion if a dependency
                // calls back into this method.
                _initialized = true;

				// First pass: each referenced library initializes itself before any library
				// registers styles. This class's own styles and dictionary are not registered
				// here; that happens through the two public methods below.
				SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				Uno.UI.GlobalStaticResources.Initialize();
				Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
				Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
				Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				Uno.UI.Lottie.GlobalStaticResources.Initialize();
				Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				
				// Second pass starts only after every library above has run Initialize, so
				// default-style registrations do not run ahead of any library's setup.
				SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				
				// Third pass publishes each library's dictionaries by source URI, after all
				// default styles are in place.
				SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
        }

		/// <summary>
        /// Globally registers styles for the default resources.
        /// </summary>
		public static void RegisterDefaultStyles()
		{
			// The first call registers; later calls fall through.
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
				// Delegates to the singleton, which registers itself as the provider for ChatView
				// and AnimatedContainer.
				RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa();
			}
		}

		/// <summary>
		/// Registers default resource dictionaries using the `ms-appx` scheme.
		/// </summary>
		public static void RegisterResourceDictionariesBySource()
        {
            // The first call registers the ms-appx URI; later calls return without registering
            // again.
            if (!_dictionariesRegistered)
            {
                _dictionariesRegistered = true;
                // The lambda defers building the dictionary until the URI is actually resolved, so
                // registration itself creates no resources.
                global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
                    __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa,
                    __ParseContext_,
                    () => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary);
            }
		}

		/// <summary>
		/// Registers the same dictionary under two further URIs, both with a null parse context.
		/// The ms-resource URI matches the Source assigned in the dictionary getter. The ms-appx
		/// one has no assembly segment. There is no guard flag, so each call registers again.
		/// </summary>
		internal static void RegisterResourceDictionariesBySourceLocal()
        {
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
				"ms-resource:///Files/Themes/Generic.xaml",
				null,
				() => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary, null);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
				"ms-appx:///Themes/Generic.xaml",
				null,
				() => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary);
		}

		/// <summary>
		/// Static entry point used by RegisterDefaultStyles. It forwards to the singleton's static
		/// method of the same name.
		/// </summary>
		static void RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa()
		{
			global::Uno.UI.HotDesign.Chat.GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa();
		}

		#region Dictionary Themes/Generic.xaml

		/// <summary>
		/// Provider that owns the single Generic.xaml dictionary and the factory methods that fill
		/// its deferred entries. All its members reach the dictionary through the one instance held
		/// in __that.
		/// </summary>
		internal sealed class ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Holds the one instance. It stays null until Instance is first read.
			/// </summary>
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			/// <summary>
			/// This instance's copy of the outer parse context. It is passed to every
			/// ResolveResourceStatic call in the Get_ methods.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

			/// <summary>
			/// Cached dictionary. It is null until the getter first builds it, and afterwards the
			/// getter returns the same object.
			/// </summary>
			private global::Microsoft.UI.Xaml.ResourceDictionary
				_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary;


			/// <summary>
			/// Lazily creates the instance on first read. Later reads return that same object.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					if (__that is null)
					{
						__that = new ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa();
					}

					return __that;
				}
			}

			/// <summary>
			/// The cast cannot fail, because Instance only ever holds this concrete type.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext()
			{
				return ((ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa)Instance).__ParseContext_;
			}

			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Reading the outer static property here forces the outer static constructor to run
			/// first if it has not yet, so the copied context is already assigned.
			/// </summary>
			public ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa()
			{
				__ParseContext_ = global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__ParseContext_;

				


			}


			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_15(object __ResourceOwner_1)
			{
				// Backs ContextOptionsTemplate. Get_15 through Get_26 each wrap a builder in a
				// DataTemplate without building any elements. Content is created by the matching
				// Build_ method only when the template is materialized. Each Get number is one
				// above its Build number; for example, Get_16 uses Build_ResDicΞ15.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ14_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_16(object __ResourceOwner_1)
			{
				// Backs WelcomeTemplate, which the chat list selector built in Get_27 also
				// resolves by key.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ15_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_17(object __ResourceOwner_1)
			{
				// Backs UserMessageTemplate, which is assigned to the chat selector's UserTemplate
				// property.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ16_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_18(object __ResourceOwner_1)
			{
				// Backs SystemMessageTemplate, which is used as the chat selector's
				// SystemTemplate.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ17_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_19(object __ResourceOwner_1)
			{
				// Backs ChatErrorTemplate, which is used as the chat selector's ErrorTemplate.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ18_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_20(object __ResourceOwner_1)
			{
				// Backs ChatCancelTemplate, which is used as the chat selector's CancelTemplate.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ19_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_21(object __ResourceOwner_1)
			{
				// Backs XamlPreviewTemplate, which is used as the chat selector's
				// XamlPreviewTemplate.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ20_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_22(object __ResourceOwner_1)
			{
				// Backs DataContextTemplate, which is used by the selection context selector in
				// Get_28.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ21_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_23(object __ResourceOwner_1)
			{
				// Backs ContextDefaultTemplate, which is used as the context selector's
				// DefaultTemplate.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ22_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_24(object __ResourceOwner_1)
			{
				// Backs PriorGenerationTemplate, which is used by the context selector.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ23_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_25(object __ResourceOwner_1)
			{
				// Backs AddButtonTemplate, which is used by the context selector.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ24_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_26(object __ResourceOwner_1)
			{
				// Backs ImageAttachmentTemplate, which is used by the context selector.
				return global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ25_DatTem(__owner, __settings));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_27(object __ResourceOwner_1)
			{
				// Backs ChatListTemplateSelector. It creates a new ChatTemplateSelector and fills
				// six template properties by resource key. Several property names differ from
				// their keys, for example UserTemplate is read from "UserMessageTemplate".
				// Renaming a dictionary key therefore needs the matching string changed here.
				return Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.ChatTemplateSelector(), __p1 =>
				{
					// These lookups run when the selector entry is first resolved, not when the
					// dictionary is built, so the template entries only need to be resolvable by
					// then.
					__p1.WelcomeTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"WelcomeTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.UserTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"UserMessageTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.CancelTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ChatCancelTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.ErrorTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ChatErrorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.SystemTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"SystemMessageTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.XamlPreviewTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"XamlPreviewTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_28(object __ResourceOwner_1)
			{
				// Backs SelectionContextTemplateSelector. It creates a new
				// SelectionContextTemplateSelector and assigns five templates resolved by key with
				// this instance's parse context. DefaultTemplate is read from the
				// "ContextDefaultTemplate" key.
				return Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.SelectionContextTemplateSelector(), __p1 =>
				{
					__p1.DataContextTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DataContextTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.DefaultTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ContextDefaultTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.AddButtonTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AddButtonTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.PriorGenerationTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PriorGenerationTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
					__p1.ImageAttachmentTemplate =
						(global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ImageAttachmentTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), this.__ParseContext_);
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_29(object __ResourceOwner_1)
			{
				// Backs ContextChipStyleSelector. AddStyle resolves HD_IconChipStyle, which is
				// built by Get_30. DefaultStyle resolves HD_ChatViewChipStyle, which is looked up
				// through the resolver rather than defined among this dictionary's keys.
				return Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.ChipStyleSelector(), __p1 =>
				{
					__p1.DefaultStyle =
						(global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_ChatViewChipStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
					__p1.AddStyle =
						(global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_IconChipStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_30(object __ResourceOwner_1)
			{
				// Backs HD_IconChipStyle: a 15 by 15 Chip with a transparent background, no
				// padding or border, corner radius 8, and vertical centering.
				global::Microsoft.UI.Xaml.Style __style = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(Uno.Toolkit.UI.Chip),
				};

				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(8.0),
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0.0),
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					// Thickness takes left, top, right, bottom, so the chip gets 6 above, 3 to the
					// right, 2 below and nothing on the left.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 6.0, 3.0, 2.0),
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					// Written as 15.0 so the boxed setter value is a double, the type of the Width
					// property.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
					Value = 15.0,
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 15.0,
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				});
				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0.0),
				});
				return __style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_31(object __ResourceOwner_1)
			{
				// Backs ChatViewDefaultStyle. Its only setter is a ControlTemplate whose tree is
				// built by Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem each time the template is
				// applied.
				global::Microsoft.UI.Xaml.Style __style = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Chat.ChatView),
				};

				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem(__owner, __settings)),
				});
				return __style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_32(object __ResourceOwner_1)
			{
				// Backs the implicit ChatView style, stored under typeof(ChatView). It has no
				// setters of its own and takes the template from ChatViewDefaultStyle through
				// BasedOn.
				global::Microsoft.UI.Xaml.Style __style = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Chat.ChatView),
				};

				return Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(__style, __p1 =>
				{
					// BasedOn is resolved when this entry is first resolved, so
					// ChatViewDefaultStyle must be resolvable by then.
					__p1.BasedOn =
						(global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ChatViewDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_34(object __ResourceOwner_1)
			{
				// Backs the implicit AnimatedContainer style, stored under
				// typeof(AnimatedContainer). It applies the template built by
				// Build_ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem.
				global::Microsoft.UI.Xaml.Style __style = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer),
				};

				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem(__owner, __settings)),
				});
				return __style;
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object Get_35(object __ResourceOwner_1)
			{
				// Backs AnimatedContainerFadeOutStyle. It targets the same type as the implicit
				// style but uses a different template, built by
				// Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem, and applies only where referenced by
				// key.
				global::Microsoft.UI.Xaml.Style __style = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer),
				};

				__style.Setters.Add(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(__ResourceOwner_1, (__owner, __settings) => Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem(__owner, __settings)),
				});
				return __style;
			}



			/// <summary>
			/// Builds the dictionary on the first read and caches it. Later reads return the cached
			/// object unchanged.
			/// </summary>
			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary
			{
				get
				{
					if (_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary == null)
					{
						var __resourceDictionary = new global::Microsoft.UI.Xaml.ResourceDictionary();
						// Population happens between this flag and the CreationComplete call
						// below.
						__resourceDictionary.IsParsing = true;

						// The converter is created eagerly when the dictionary is built, unlike
						// the initializer-backed entries further down.
						__resourceDictionary["ChatMessagesAnimatedConverter"] = new global::Uno.UI.HotDesign.Converters.ChatMessagesAnimatedConverter();
						// Kept as a string in h:m:s form, so "0:0:1" reads as one second.
						__resourceDictionary["ChatEntranceDurationString"] = "0:0:1";
						// The entrance offsets are positive doubles: 160 for the welcome entry, 80
						// for user messages, 40 for system, error and cancel entries, and 200 for
						// the XAML preview.
						__resourceDictionary["WelcomeTemplateInitialOffset"] = 160.0;
						__resourceDictionary["UserMessageTemplateInitialOffset"] = 80.0;
						__resourceDictionary["SystemMessageTemplateInitialOffset"] = 40.0;
						__resourceDictionary["ChatErrorTemplateInitialOffset"] = 40.0;
						__resourceDictionary["ChatCancelTemplateInitialOffset"] = 40.0;
						__resourceDictionary["XamlPreviewTemplateInitialOffset"] = 200.0;
						// The exit offsets are negative doubles, either -60 or -40 depending on
						// the entry.
						__resourceDictionary["WelcomeTemplateExitOffset"] = -60.0;
						__resourceDictionary["UserMessageTemplateExitOffset"] = -60.0;
						__resourceDictionary["SystemMessageTemplateExitOffset"] = -40.0;
						__resourceDictionary["ChatErrorTemplateExitOffset"] = -40.0;
						__resourceDictionary["ChatCancelTemplateExitOffset"] = -40.0;
						__resourceDictionary["XamlPreviewTemplateExitOffset"] = -60.0;
						// Entries from here on hold a deferred initializer. The matching Get_
						// method runs only when the key is looked up and receives the resource
						// owner.
						__resourceDictionary["ContextOptionsTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_15(__owner));
						__resourceDictionary["WelcomeTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_16(__owner));
						__resourceDictionary["UserMessageTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_17(__owner));
						__resourceDictionary["SystemMessageTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_18(__owner));
						__resourceDictionary["ChatErrorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_19(__owner));
						__resourceDictionary["ChatCancelTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_20(__owner));
						__resourceDictionary["XamlPreviewTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_21(__owner));
						__resourceDictionary["DataContextTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_22(__owner));
						__resourceDictionary["ContextDefaultTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_23(__owner));
						__resourceDictionary["PriorGenerationTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_24(__owner));
						__resourceDictionary["AddButtonTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_25(__owner));
						__resourceDictionary["ImageAttachmentTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_26(__owner));
						// The three selector entries resolve other keys in this dictionary by name
						// when they run.
						__resourceDictionary["ChatListTemplateSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_27(__owner));
						__resourceDictionary["SelectionContextTemplateSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_28(__owner));
						__resourceDictionary["ContextChipStyleSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_29(__owner));
						__resourceDictionary["HD_IconChipStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_30(__owner));
						__resourceDictionary["ChatViewDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_31(__owner));
						// Keyed by the type rather than a string, which makes this the implicit
						// style for ChatView.
						__resourceDictionary[typeof(global::Uno.UI.HotDesign.Chat.ChatView)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_32(__owner));
						// 7,000,000 ticks at 100 nanoseconds each is 0.7 seconds.
						__resourceDictionary["AnimatedContainerExitDuration"] = new global::Microsoft.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(7000000L));
						__resourceDictionary[typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_34(__owner));
						__resourceDictionary["AnimatedContainerFadeOutStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __owner => Get_35(__owner));

						// Assigned to the cache before Source is set and CreationComplete is
						// called, so a nested read of the property during those steps returns this
						// instance instead of building another.
						_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary = __resourceDictionary;
						// Source matches the ms-resource URI that
						// RegisterResourceDictionariesBySourceLocal registers, so both refer to
						// this same instance.
						_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Themes/Generic.xaml");
						_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary.CreationComplete();
					}

					return _Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary;
				}
			}


			/// <summary>
			/// Static entry point that reaches the instance method through Instance, creating the
			/// singleton if needed.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa()
			{
				((ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa)Instance).RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa_Core();
			}

			void RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa_Core()
			{
				// Hands this provider over as the source of the default style. The dictionary it
				// yields holds implicit styles under typeof(ChatView) and
				// typeof(AnimatedContainer).
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Uno.UI.HotDesign.Chat.ChatView), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(Uno.UI.HotDesign.Chat.Controls.AnimatedContainer), this, false);
			}

			/// <summary>
			/// The interface method that the source registrations and the outer class property go
			/// through. It builds the dictionary on the first call.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary;
			}

			/// <summary>
			/// Each call creates a new template-content object and builds its tree for the given
			/// owner and settings, so every materialization gets its own elements.
			/// </summary>
			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ14_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ14_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ15_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ15_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ16_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ17_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ17_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ18_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ18_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ19_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ19_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ20_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ20_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ21_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ21_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ22_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ22_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ23_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ23_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ24_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ24_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ25_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __dataTemplate = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ25_DatTem();
				return __dataTemplate.Build(__owner, __settings);
			}

			/// <summary>
			/// Builds the ChatView control template tree. A new object is created on each
			/// application of the template.
			/// </summary>
			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __template = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem();
				return __template.Build(__owner, __settings);
			}

			/// <summary>
			/// Builds the tree for the implicit AnimatedContainer template.
			/// </summary>
			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __template = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem();
				return __template.Build(__owner, __settings);
			}

			/// <summary>
			/// Builds the tree for the fade-out AnimatedContainer template.
			/// </summary>
			static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var __template = new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem();
				return __template.Build(__owner, __settings);
			}
		}
		#endregion
	}
}
