using Microsoft.UI.Xaml.Media.Animation;
using Uno.UI.HotDesign.Chat.Controls;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		/// <summary>
		/// The AnimatedContainer template: OuterContainer (holding EntranceStates) around
		/// RootContainer, whose opacity and OffsetTransform the enter and exit storyboards animate,
		/// around the content.
		/// </summary>
		public partial class __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem
		{
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			internal readonly global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			internal readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OffsetTransformSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			internal global::Microsoft.UI.Xaml.DependencyObject _component_0 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }
			internal global::Microsoft.UI.Xaml.DependencyObject _component_2 { get => (global::Microsoft.UI.Xaml.DependencyObject)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }
			internal Grid RootContainer { get => (Grid)_RootContainerSubject.ElementInstance; set => _RootContainerSubject.ElementInstance = value; }
			internal global::Microsoft.UI.Xaml.Media.TranslateTransform OffsetTransform { get => (global::Microsoft.UI.Xaml.Media.TranslateTransform)_OffsetTransformSubject.ElementInstance; set => _OffsetTransformSubject.ElementInstance = value; }
			internal Grid OuterContainer { get; set; }
			internal VisualState Normal { get; set; }
			internal VisualState EnterAnimation { get; set; }
			internal VisualState BeingRemoved { get; set; }
			internal VisualStateGroup EntranceStates { get; set; }

			public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				var scope = new TemplateScope { Owner = this, __that = this };
				var content = new ContentPresenter { IsParsing = true }.Member(__settings);
				content.SetBinding(ContentPresenter.ContentProperty, AnimatedContainer.TemplatedParent("Content"));
				content.SetBinding(ContentPresenter.ContentTemplateProperty, AnimatedContainer.TemplatedParent("ContentTemplate"));
				content.SetBinding(ContentPresenter.ContentTemplateSelectorProperty, AnimatedContainer.TemplatedParent("ContentTemplateSelector"));
				content.SetBinding(ContentPresenter.HorizontalContentAlignmentProperty, AnimatedContainer.TemplatedParent("HorizontalContentAlignment"));
				content.CreationComplete();
				var offset = new global::Microsoft.UI.Xaml.Media.TranslateTransform().Member(__settings);
				scope.ApplyOffsetTransform(offset);
				var root = new Grid { IsParsing = true, RenderTransform = offset, Children = { content } }.Member(__settings);
				scope.ApplyRootContainer(root);
				var outer = new Grid { IsParsing = true, Children = { root } }.Member(__settings);
				scope.ApplyOuterContainer(outer);
				// The triggers were bound before they were members of this template: bind them again now that they are.
				StaticHandlers.StaticMethods.ApplyEnterAnimationTrigger((StateTrigger)EnterAnimation.StateTriggers[0].Member(__settings));
				StaticHandlers.StaticMethods.ApplyBeingRemovedTrigger((StateTrigger)BeingRemoved.StateTriggers[0].Member(__settings));
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(outer, __nameScope);
				__nameScope.Owner = outer;
				global::Uno.UI.FrameworkElementHelper.AddObjectReference(outer, this);
				return outer;
			}

			/// <summary>The entrance state triggers follow the container's IsEntering and IsBeingRemoved.</summary>
			internal static class StaticHandlers
			{
				internal static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25 EnterAnimationTriggerHandler;
				internal static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25 BeingRemovedTriggerHandler;

				internal static class StaticMethods
				{
					internal static void ApplyEnterAnimationTrigger(StateTrigger __p1) => __p1.SetBinding(StateTrigger.IsActiveProperty, AnimatedContainer.TemplatedParent(nameof(AnimatedContainer.IsEntering)));

					internal static void ApplyBeingRemovedTrigger(StateTrigger __p1) => __p1.SetBinding(StateTrigger.IsActiveProperty, AnimatedContainer.TemplatedParent(nameof(AnimatedContainer.IsBeingRemoved)));
				}
			}
		}

		/// <summary>
		/// The "AnimatedContainerFadeOutStyle" template: no entrance; a removed item only fades out
		/// over AnimatedContainerExitDuration.
		/// </summary>
		public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
		{
			public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var content = new ContentPresenter().Member(__settings);
				content.SetBinding(ContentPresenter.ContentProperty, AnimatedContainer.TemplatedParent("Content"));
				content.SetBinding(ContentPresenter.ContentTemplateProperty, AnimatedContainer.TemplatedParent("ContentTemplate"));
				content.SetBinding(ContentPresenter.ContentTemplateSelectorProperty, AnimatedContainer.TemplatedParent("ContentTemplateSelector"));
				var root = new Grid { Children = { content } };
				var fade = new DoubleAnimation { To = 0d };
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(fade, Timeline.DurationProperty, "AnimatedContainerExitDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
				Storyboard.SetTarget(fade, root);
				Storyboard.SetTargetProperty(fade, "Opacity");
				var removed = new VisualState { Storyboard = new Storyboard { Children = { fade } } }.Named("BeingRemoved");
				var trigger = new StateTrigger().Member(__settings);
				trigger.SetBinding(StateTrigger.IsActiveProperty, AnimatedContainer.TemplatedParent(nameof(AnimatedContainer.IsBeingRemoved)));
				removed.StateTriggers.Add(trigger);
				var states = new VisualStateGroup { States = { new VisualState().Named("Normal"), removed } }.Named("EntranceStates");
				VisualStateManager.SetVisualStateGroups(root, [states]);
				__rootInstance = root;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(root, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				return root;
			}
		}
	}
}
