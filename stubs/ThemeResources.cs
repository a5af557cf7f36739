// Stand-in for the designer host's theme dictionary (Uno.UI.HotDesign.Client.Core): the styles,
// brushes, icon and converter the chat panel's templates look up and the Fluent theme does not
// define, as plain values. Registered the way the chat library registers its own dictionary.
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace Uno.UI.HotDesign.Client.Core
{
	public static class GlobalStaticResources
	{
		public const string DictionarySource = "ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml";
		private static ResourceDictionary? _dictionary;
		private static bool _registered;

		public static void Initialize() { }

		public static void RegisterDefaultStyles() { }

		public static void RegisterResourceDictionariesBySource()
		{
			if (!_registered)
			{
				_registered = true;
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
					DictionarySource,
					new global::Uno.UI.Xaml.XamlParseContext { AssemblyName = "Uno.UI.HotDesign.Client.Core" },
					() => _dictionary ??= Build());
			}
		}

		private static ResourceDictionary Build()
		{
			var resources = new ResourceDictionary
			{
				["HD_Body2TextBlockStyle"] = TextStyle(12, FontWeights.Normal),
				["HD_LabelLightTextBlockStyle"] = TextStyle(11, FontWeights.Normal),
				["HD_LabelStrongTextBlockStyle"] = TextStyle(12, FontWeights.SemiBold),
				["HD_TitleStrongTextBlockStyle"] = TextStyle(14, FontWeights.SemiBold),
				["HD_BackgroundBrush"] = new SolidColorBrush(Color.FromArgb(0xFF, 0x20, 0x20, 0x20)),
				["HD_BorderStrokeSolidBrush"] = new SolidColorBrush(Color.FromArgb(0xFF, 0x3C, 0x3C, 0x3C)),
				["HD_Icon_Close"] = Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Geometry), "M2,3 L3,2 L6,5 L9,2 L10,3 L7,6 L10,9 L9,10 L6,7 L3,10 L2,9 L5,6 Z"),
				["StringNullOrEmptyToVisibleConverter"] = new StringNullOrEmptyToVisibleConverter(),
			};
			var flyoutPresenter = new Style(typeof(FlyoutPresenter));
			flyoutPresenter.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(0)));
			flyoutPresenter.Setters.Add(new Setter(FrameworkElement.MaxWidthProperty, 560d));
			resources["HD_FlyoutPresenterStyle"] = flyoutPresenter;
			var chip = new Style(typeof(global::Uno.Toolkit.UI.Chip));
			chip.Setters.Add(new Setter(Control.CornerRadiusProperty, new CornerRadius(4)));
			chip.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(6, 2, 6, 2)));
			chip.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(0, 0, 4, 4)));
			chip.Setters.Add(new Setter(Control.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0xFF, 0x3A, 0x3A, 0x3A))));
			resources["HD_ChatViewChipStyle"] = chip;
			var borderless = new Style(typeof(Button));
			borderless.Setters.Add(new Setter(Control.BackgroundProperty, new SolidColorBrush(Colors.Transparent)));
			borderless.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(0)));
			borderless.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(4)));
			resources["BorderlessIconButtonStyle"] = borderless;
			return resources;
		}

		private static Style TextStyle(double size, global::Windows.UI.Text.FontWeight weight)
		{
			var style = new Style(typeof(TextBlock));
			style.Setters.Add(new Setter(TextBlock.FontSizeProperty, size));
			style.Setters.Add(new Setter(TextBlock.FontWeightProperty, weight));
			style.Setters.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.WrapWholeWords));
			return style;
		}
	}

	/// <summary>Visible when the value is a string with text, collapsed otherwise.</summary>
	public sealed class StringNullOrEmptyToVisibleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
			=> value is string { Length: > 0 } ? Visibility.Visible : Visibility.Collapsed;

		public object ConvertBack(object value, Type targetType, object parameter, string language)
			=> throw new NotSupportedException();
	}
}
