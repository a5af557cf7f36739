// Stand-in for the host's tool-window frame (Uno.UI.HotDesign.Controls.SearchContentControl): a
// title row (title template, trailing content) above the content. The search box it is named for
// is not rebuilt; HideSearch is kept as a plain property.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Controls;

public class SearchContentControl : ContentControl
{
	public static DependencyProperty TitleProperty { get; } = DependencyProperty.Register(nameof(Title), typeof(object), typeof(SearchContentControl), new PropertyMetadata(null));
	public static DependencyProperty TitleTemplateProperty { get; } = DependencyProperty.Register(nameof(TitleTemplate), typeof(DataTemplate), typeof(SearchContentControl), new PropertyMetadata(null));
	public static DependencyProperty TitleMarginProperty { get; } = DependencyProperty.Register(nameof(TitleMargin), typeof(Thickness), typeof(SearchContentControl), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty TrailingContentProperty { get; } = DependencyProperty.Register(nameof(TrailingContent), typeof(object), typeof(SearchContentControl), new PropertyMetadata(null));

	public SearchContentControl()
	{
		HorizontalContentAlignment = HorizontalAlignment.Stretch;
		VerticalContentAlignment = VerticalAlignment.Stretch;
		Template = global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(this, (_, settings) => BuildTemplate(settings));
	}

	public object? Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
	public DataTemplate? TitleTemplate { get => (DataTemplate?)GetValue(TitleTemplateProperty); set => SetValue(TitleTemplateProperty, value); }
	public Thickness TitleMargin { get => (Thickness)GetValue(TitleMarginProperty); set => SetValue(TitleMarginProperty, value); }
	public object? TrailingContent { get => GetValue(TrailingContentProperty); set => SetValue(TrailingContentProperty, value); }
	public bool HideSearch { get; set; }

	private static UIElement BuildTemplate(global::Uno.UI.TemplateMaterializationSettings settings)
	{
		var root = new Grid();
		root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
		var header = new Grid { Padding = new Thickness(16, 0, 0, 0) };
		header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		var title = global::Uno.Toolkit.UI.Chip.Member(settings, new ContentPresenter { VerticalAlignment = VerticalAlignment.Center });
		title.SetBinding(ContentPresenter.ContentProperty, TemplateBinding(nameof(Title)));
		title.SetBinding(ContentPresenter.ContentTemplateProperty, TemplateBinding(nameof(TitleTemplate)));
		title.SetBinding(FrameworkElement.MarginProperty, TemplateBinding(nameof(TitleMargin)));
		var trailing = global::Uno.Toolkit.UI.Chip.Member(settings, new ContentPresenter { VerticalAlignment = VerticalAlignment.Center });
		trailing.SetBinding(ContentPresenter.ContentProperty, TemplateBinding(nameof(TrailingContent)));
		Grid.SetColumn(trailing, 1);
		header.Children.Add(title);
		header.Children.Add(trailing);
		var content = global::Uno.Toolkit.UI.Chip.Member(settings, new ContentPresenter { HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch });
		content.SetBinding(ContentPresenter.ContentProperty, TemplateBinding(nameof(Content)));
		Grid.SetRow(content, 1);
		root.Children.Add(header);
		root.Children.Add(content);
		return root;
	}

	private static Binding TemplateBinding(string path)
		=> new() { Path = new PropertyPath(path), RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent) };
}
