/*
 * Builds the named parts and entrance/removal visual states of a templated container whose look is
 * driven by properties of its templated parent. Each Apply method registers its element in the
 * owner's name scope under a fixed name, then stores it on the template instance. The offset
 * transform's Y is bound to the parent's InitialOffset. ApplyOuterContainer assembles one state
 * group of three states (Normal, EnterAnimation, BeingRemoved) and hands each state to the
 * XamlApply helper with the matching Apply method. The storyboards for the two animated states are
 * built lazily. They target RootContainer opacity and OffsetTransform Y through the owner's
 * subjects.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Per-instance context for the Apply methods: Owner supplies the name scope and
			/// animation target subjects, __that receives the named parts, and the handler fields
			/// cache delegates so each is allocated at most once per scope.
			/// </summary>
			internal sealed class TemplateScope
			{
				/// <summary>
				/// Source of __nameScope, where every Apply method registers its element, and of
				/// the _RootContainerSubject and _OffsetTransformSubject used as animation targets.
				/// </summary>
				public global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem Owner;
				/// <summary>
				/// Instance whose named-part fields (RootContainer, OuterContainer, Normal and the
				/// rest) are assigned as each element is applied.
				/// </summary>
				public global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem __that;
				/// <summary>
				/// Cached delegates, filled on first use through the ?? assignment in
				/// ApplyOuterContainer and the storyboard builders, and then reused while this
				/// scope lives.
				/// </summary>
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 NormalStateHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler41 EnterOpacityHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler41 EnterOffsetHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 EnterAnimationStateHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler41 RemovedOpacityResetHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler41 RemovedOffsetResetHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler41 RemovedOpacityHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler41 RemovedOffsetHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler26 BeingRemovedStateHandler;
				public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler27 EntranceStatesHandler;

				/// <summary>
				/// The Y binding makes the transform rest at the parent's InitialOffset. With
				/// InitialOffset 20, content sits 20 units down until EnterAnimation moves Y to 0.
				/// </summary>
				internal void ApplyOffsetTransform(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("OffsetTransform", __p1);
					/* _Xaml/PropertySet*/__that.OffsetTransform = __p1;
					/* _Xaml/PropertyLocalValueSet*/__p1.SetBinding(global::Microsoft.UI.Xaml.Media.TranslateTransform.YProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)("InitialOffset"),RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				}

				/// <summary>
				/// Registers and stores the inner grid that the opacity animations of both animated
				/// states target by the name "RootContainer".
				/// </summary>
				internal void ApplyRootContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("RootContainer", __p1);
					/* _Xaml/PropertySet*/__that.RootContainer = __p1;
					// Gives the grid the Themes/Generic.xaml base URI, so relative URIs inside it
					// resolve against this resource file.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// Called only after the name, field and base URI are set, so the grid is
					// finished with all template values in place.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the outer grid and attaches the entrance state group to it. The
				/// Normal, EnterAnimation, BeingRemoved and EntranceStates handlers are created
				/// here on first call and cached on the scope.
				/// </summary>
				internal void ApplyOuterContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("OuterContainer", __p1);
					/* _Xaml/PropertySet*/__that.OuterContainer = __p1;
					// A single-element array: the EntranceStates group, whose states are listed in
					// the order Normal, EnterAnimation, BeingRemoved.
					global::Microsoft.UI.Xaml.VisualStateGroup[] _entranceStateGroups = /* _Xaml/C*/
					new global::Microsoft.UI.Xaml.VisualStateGroup[]{
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					(new global::Microsoft.UI.Xaml.VisualStateGroup{
					// Normal carries no trigger and no storyboard, so it applies no animated
					// values.
					States=
					{
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					(new global::Microsoft.UI.Xaml.VisualState{
					})
					, NormalStateHandler ?? (NormalStateHandler = ApplyNormal))
					,Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					(new global::Microsoft.UI.Xaml.VisualState{
					// Trigger handlers live on StaticHandlers rather than on this scope, so the
					// cached delegate is not stored per template instance.
					StateTriggers=
					{
					/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					(new global::Microsoft.UI.Xaml.StateTrigger{
					})
					,StaticHandlers.EnterAnimationTriggerHandler ?? (StaticHandlers.EnterAnimationTriggerHandler = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25(StaticHandlers.StaticMethods.ApplyEnterAnimationTrigger))
					)
					}
					})
					, EnterAnimationStateHandler ?? (EnterAnimationStateHandler = ApplyEnterAnimation))
					,Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					(new global::Microsoft.UI.Xaml.VisualState{
					// Same pattern as the EnterAnimation trigger, with the BeingRemoved handler
					// cached separately.
					StateTriggers=
					{
					/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					(new global::Microsoft.UI.Xaml.StateTrigger{
					})
					,StaticHandlers.BeingRemovedTriggerHandler ?? (StaticHandlers.BeingRemovedTriggerHandler = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25(StaticHandlers.StaticMethods.ApplyBeingRemovedTrigger))
					)
					}
					})
					, BeingRemovedStateHandler ?? (BeingRemovedStateHandler = ApplyBeingRemoved))
					}
					})
					, EntranceStatesHandler ?? (EntranceStatesHandler = ApplyEntranceStates))
					,};
					// Attaching the groups to OuterContainer means state changes are looked up on
					// the outer grid, while the animations act on RootContainer and
					// OffsetTransform inside it.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, /* _Xaml/CPA*/
					_entranceStateGroups
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the Normal state under its name and stores it on the template
				/// instance.
				/// </summary>
				internal void ApplyNormal(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("Normal", __p1);
					// Named sets the state's name, which state lookup uses; RegisterName only
					// makes it findable through the name scope.
					__p1.Named("Normal");
					/* _Xaml/PropertySet*/__that.Normal = __p1;
				}

				/// <summary>
				/// Names and stores the EnterAnimation state and defers building its storyboard.
				/// </summary>
				internal void ApplyEnterAnimation(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("EnterAnimation", __p1);
					__p1.Named("EnterAnimation");
					/* _Xaml/PropertySet*/__that.EnterAnimation = __p1;
					// The storyboard is built only when the lambda runs, so no animation objects
					// are created for this state until it is needed.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1
						, () => {
							/* _Xaml/PropertyNodeNested/C*/__p1.Named(
							/* _Xaml/BCSV*/
							"EnterAnimation"
							);
							// Two simultaneous animations: a fade-in of RootContainer and a slide
							// of OffsetTransform.Y back to zero.
							__p1.Storyboard=new global::Microsoft.UI.Xaml.Media.Animation.Storyboard{
							Children=
							{
							/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation{
							// Opacity runs from 0 to 1 with a quadratic ease-out, so most of the
							// change happens early and slows near full opacity.
							From=/* _Xaml/NC*/0d,To=/* _Xaml/NC*/1d,EasingFunction=/* _Xaml/C*/
								/* _Xaml/APO*/new global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase{
								EasingMode=global::Microsoft.UI.Xaml.Media.Animation.EasingMode.EaseOut
								}
								,}
							)
							, EnterOpacityHandler ?? (EnterOpacityHandler = animation =>
							{
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, /* _Xaml/NC*/"RootContainer");
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, Owner._RootContainerSubject);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, /* _Xaml/NC*/"Opacity");
								// Duration is bound to the parent's DurationString, so fade and
								// slide share one parent-set length.
								animation.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)("DurationString"),RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
							}
							))
							,
							/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation{
							// From is left unset here and bound to InitialOffset below. With
							// InitialOffset 20, Y animates 20 to 0 with the same ease-out as the
							// fade.
							To=/* _Xaml/NC*/0d,EasingFunction=/* _Xaml/C*/
								/* _Xaml/APO*/new global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase{
								EasingMode=global::Microsoft.UI.Xaml.Media.Animation.EasingMode.EaseOut
								}
								,}
							)
							, EnterOffsetHandler ?? (EnterOffsetHandler = animation =>
							{
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, /* _Xaml/NC*/"OffsetTransform");
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, Owner._OffsetTransformSubject);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, /* _Xaml/NC*/"Y");
								animation.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)("InitialOffset"),RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
								animation.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)("DurationString"),RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
							}
							))
							}
							};
						}
					)
					;
				}

				/// <summary>
				/// Names and stores the BeingRemoved state and defers building its four-animation
				/// storyboard in the same lazy way.
				/// </summary>
				internal void ApplyBeingRemoved(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("BeingRemoved", __p1);
					__p1.Named("BeingRemoved");
					/* _Xaml/PropertySet*/__that.BeingRemoved = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
						__p1
						, () => {
							/* _Xaml/PropertyNodeNested/C*/__p1.Named(
							/* _Xaml/BCSV*/
							"BeingRemoved"
							);
							// Two zero-length animations put opacity at 1 and Y at 0 instantly.
							// Two timed ones then take opacity to 0 and Y to ExitOffset.
							__p1.Storyboard=new global::Microsoft.UI.Xaml.Media.Animation.Storyboard{
							Children=
							{
							/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation{
							// Zero ticks makes this animation jump straight to its To value of 1
							// instead of interpolating from 0.
							From=/* _Xaml/NC*/0d,To=/* _Xaml/NC*/1d,Duration=/* _Xaml/C*/
								/* _Xaml/APO*/new global::Microsoft.UI.Xaml.Duration(System.TimeSpan.FromTicks(0))
								,}
							)
							, RemovedOpacityResetHandler ?? (RemovedOpacityResetHandler = animation =>
							{
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, /* _Xaml/NC*/"RootContainer");
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, Owner._RootContainerSubject);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, /* _Xaml/NC*/"Opacity");
							}
							))
							,
							/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation{
							// Also zero-length, so OffsetTransform.Y is set to 0 at once; its From
							// is bound to InitialOffset below.
							To=/* _Xaml/NC*/0d,Duration=/* _Xaml/C*/
								/* _Xaml/APO*/new global::Microsoft.UI.Xaml.Duration(System.TimeSpan.FromTicks(0))
								,}
							)
							, RemovedOffsetResetHandler ?? (RemovedOffsetResetHandler = animation =>
							{
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, /* _Xaml/NC*/"OffsetTransform");
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, Owner._OffsetTransformSubject);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, /* _Xaml/NC*/"Y");
								animation.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)("InitialOffset"),RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
							}
							))
							,
							/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation{
							// Only To is given, so opacity fades from its current value to 0. The
							// duration comes from the AnimatedContainerExitDuration resource
							// applied in the handler.
							To=/* _Xaml/NC*/0d
							})
							, RemovedOpacityHandler ?? (RemovedOpacityHandler = animation =>
							{
								/* _Xaml/PropertyNodeNested/TDFE/Namescope*/__that._component_0=animation;
								// Giving the animation the owner's name scope lets the target name
								// "RootContainer" resolve in the scope where the grid was
								// registered.
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, Owner.__nameScope);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, /* _Xaml/NC*/"RootContainer");
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, Owner._RootContainerSubject);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, /* _Xaml/NC*/"Opacity");
								/* _Xaml/DBDSetter*/global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimatedContainerExitDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
							}
							))
							,
							/* _Xaml/GraphBuild*/Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation{
							})
							, RemovedOffsetHandler ?? (RemovedOffsetHandler = animation =>
							{
								/* _Xaml/PropertyNodeNested/TDFE/Namescope*/__that._component_2=animation;
								// Same scope assignment for the exit slide, whose To is bound to
								// ExitOffset. Having no From, it starts from the current Y.
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, Owner.__nameScope);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, /* _Xaml/NC*/"OffsetTransform");
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, Owner._OffsetTransformSubject);
								/* _Xaml/GraphBuild*/global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, /* _Xaml/NC*/"Y");
								/* _Xaml/DBCDSetter*/animation.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path=(global::Microsoft.UI.Xaml.PropertyPath)("ExitOffset"),RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
								/* _Xaml/DBDSetter*/global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimatedContainerExitDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
							}
							))
							}
							};
						}
					)
					;
				}

				/// <summary>
				/// Registers and names the group that ApplyOuterContainer builds, and stores it on
				/// the template instance as EntranceStates.
				/// </summary>
				internal void ApplyEntranceStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					/* _Xaml/OnObjectWithNameAndParentAvailable*/Owner.__nameScope.RegisterName("EntranceStates", __p1);
					__p1.Named("EntranceStates");
					/* _Xaml/PropertySet*/__that.EntranceStates = __p1;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Base of the package URI for this assembly's files, without the path of a particular
			/// resource file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// Full package URI of Themes/Generic.xaml, the value given to SetBaseUri as the base
			/// for relative references.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			/// <summary>
			/// Held as object, so no particular type is required for the resource owner.
			/// </summary>
			private object /* _rootInstance */ __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
