namespace Uno.UI.HotDesign.Chat.__Resources
{
	/// <summary>
	/// Runs a template part's apply method on the element it was just built for and hands the
	/// element back, so a builder can apply and place an element in one expression. One delegate
	/// per element type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal static class Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions
	{
		/// <summary>Gives a visual state or group its x:Name, which the framework sets through markup only.</summary>
		public static T Named<T>(this T instance, string name)
			where T : global::Microsoft.UI.Xaml.DependencyObject
		{
			global::Uno.UI.Helpers.MarkupHelper.SetXName(instance, name);
			return instance;
		}

		/// <summary>Makes an element of a template a member of it, so its TemplatedParent bindings find the control; call it before binding.</summary>
		public static T Member<T>(this T instance, global::Uno.UI.TemplateMaterializationSettings settings)
			where T : global::Microsoft.UI.Xaml.DependencyObject
		{
			global::Uno.UI.Helpers.MarkupHelper.OnTemplateMemberCreated(instance, settings);
			return instance;
		}

		/// <summary>Binds a property of an object that is not a FrameworkElement (a trigger, a transform, an animation).</summary>
		public static void SetBinding(this global::Microsoft.UI.Xaml.DependencyObject instance, global::Microsoft.UI.Xaml.DependencyProperty property, global::Microsoft.UI.Xaml.Data.BindingBase binding)
			=> global::Microsoft.UI.Xaml.Data.BindingOperations.SetBinding(instance, property, binding);

		public delegate void XamlApplyHandler0(global::Uno.UI.HotDesign.Chat.ChatTemplateSelector instance);
		public delegate void XamlApplyHandler1(global::Uno.UI.HotDesign.Chat.SelectionContextTemplateSelector instance);
		public delegate void XamlApplyHandler2(global::Uno.UI.HotDesign.Chat.ChipStyleSelector instance);
		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Style instance);
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer instance);
		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.Button instance);
		public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.TextBlock instance);
		public delegate void XamlApplyHandler7(global::Microsoft.UI.Xaml.Controls.Grid instance);
		public delegate void XamlApplyHandler8(global::Microsoft.UI.Xaml.Controls.PathIcon instance);
		public delegate void XamlApplyHandler9(global::Microsoft.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler10(global::Microsoft.UI.Xaml.Controls.StackPanel instance);
		public delegate void XamlApplyHandler11(global::Microsoft.UI.Xaml.Controls.ContentPresenter instance);
		public delegate void XamlApplyHandler12(global::Microsoft.UI.Xaml.Controls.ItemsControl instance);
		public delegate void XamlApplyHandler13(global::Microsoft.UI.Xaml.Controls.HyperlinkButton instance);
		public delegate void XamlApplyHandler20(global::Microsoft.UI.Xaml.Controls.Image instance);
		public delegate void XamlApplyHandler21(global::Microsoft.UI.Xaml.Controls.Border instance);
		public delegate void XamlApplyHandler22(global::Microsoft.UI.Xaml.Media.TranslateTransform instance);
		public delegate void XamlApplyHandler25(global::Microsoft.UI.Xaml.StateTrigger instance);
		public delegate void XamlApplyHandler26(global::Microsoft.UI.Xaml.VisualState instance);
		public delegate void XamlApplyHandler27(global::Microsoft.UI.Xaml.VisualStateGroup instance);
		public delegate void XamlApplyHandler31(global::Microsoft.UI.Xaml.Controls.Flyout instance);
		public delegate void XamlApplyHandler41(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation instance);

		public static global::Uno.UI.HotDesign.Chat.ChatTemplateSelector Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Uno.UI.HotDesign.Chat.ChatTemplateSelector instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Uno.UI.HotDesign.Chat.SelectionContextTemplateSelector Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Uno.UI.HotDesign.Chat.SelectionContextTemplateSelector instance, XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Uno.UI.HotDesign.Chat.ChipStyleSelector Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Uno.UI.HotDesign.Chat.ChipStyleSelector instance, XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Style Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Style instance, XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer instance, XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Button Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.TextBlock Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBlock instance, XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Grid Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.PathIcon Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.PathIcon instance, XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Shapes.Rectangle Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Rectangle instance, XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.StackPanel Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.ContentPresenter Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.ContentPresenter instance, XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.ItemsControl Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.ItemsControl instance, XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.HyperlinkButton Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.HyperlinkButton instance, XamlApplyHandler13 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Image Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.Image instance, XamlApplyHandler20 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Border Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.Border instance, XamlApplyHandler21 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Media.TranslateTransform Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Media.TranslateTransform instance, XamlApplyHandler22 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.StateTrigger Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.StateTrigger instance, XamlApplyHandler25 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.VisualState Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.VisualState instance, XamlApplyHandler26 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.VisualStateGroup Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.VisualStateGroup instance, XamlApplyHandler27 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Controls.Flyout Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Controls.Flyout instance, XamlApplyHandler31 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(this global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation instance, XamlApplyHandler41 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
