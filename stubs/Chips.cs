// Stand-in for the chip controls of an outside toolkit (Uno.Toolkit.UI), which is not served here:
// a ChipGroup shows its items as Chips, raises ItemClicked for a clicked chip and, when CanRemove
// is true, ItemRemoved for a chip's remove mark. Only the members the chat panel uses.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace Uno.Toolkit.UI;

public enum ChipSelectionMode
{
	None,
	Single,
	SingleOrNone,
	Multiple,
}

public sealed class ChipItemEventArgs(object? item) : EventArgs
{
	public object? Item { get; } = item;
}

/// <summary>
/// This stub derives from Button, while the Uno Toolkit Chip derives from ToggleButton, so a chip
/// here has no checked state and takes its look only from the template built in code, not from the
/// toolkit's styles.
/// </summary>
public class Chip : Button
{
	public static DependencyProperty CanRemoveProperty { get; } = DependencyProperty.Register(
		nameof(CanRemove), typeof(bool), typeof(Chip), new PropertyMetadata(false, (d, _) => ((Chip)d).UpdateRemoveMark()));

	private Button? _removeMark;

	public Chip()
	{
		Template = global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(this, (_, settings) => BuildTemplate(settings));
	}

	public bool CanRemove
	{
		get => (bool)GetValue(CanRemoveProperty);
		set => SetValue(CanRemoveProperty, value);
	}

	public event RoutedEventHandler? Removing;

	private UIElement BuildTemplate(global::Uno.UI.TemplateMaterializationSettings settings)
	{
		var content = Member(settings, new ContentPresenter { VerticalAlignment = VerticalAlignment.Center });
		content.SetBinding(ContentPresenter.ContentProperty, TemplateBinding("Content"));
		content.SetBinding(ContentPresenter.ContentTemplateProperty, TemplateBinding("ContentTemplate"));
		_removeMark = new Button
		{
			Content = "\u2715",
			FontSize = 9,
			Padding = new Thickness(4, 0, 2, 0),
			MinWidth = 0,
			MinHeight = 0,
			Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
			BorderThickness = new Thickness(0),
			VerticalAlignment = VerticalAlignment.Center,
		};
		ToolTipService.SetToolTip(_removeMark, "Remove");
		_removeMark.Click += (_, e) => Removing?.Invoke(this, e);
		UpdateRemoveMark();
		var layout = new StackPanel { Orientation = Orientation.Horizontal };
		layout.Children.Add(content);
		layout.Children.Add(_removeMark);
		var border = Member(settings, new Border { Child = layout });
		border.SetBinding(Border.BackgroundProperty, TemplateBinding("Background"));
		border.SetBinding(Border.BorderBrushProperty, TemplateBinding("BorderBrush"));
		border.SetBinding(Border.BorderThicknessProperty, TemplateBinding("BorderThickness"));
		border.SetBinding(Border.CornerRadiusProperty, TemplateBinding("CornerRadius"));
		border.SetBinding(Border.PaddingProperty, TemplateBinding("Padding"));
		return border;
	}

	internal static T Member<T>(global::Uno.UI.TemplateMaterializationSettings settings, T member) where T : DependencyObject
	{
		global::Uno.UI.Helpers.MarkupHelper.OnTemplateMemberCreated(member, settings);
		return member;
	}

	private static Binding TemplateBinding(string path)
		=> new() { Path = new PropertyPath(path), RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent) };

	private void UpdateRemoveMark()
	{
		if (_removeMark is not null)
		{
			_removeMark.Visibility = CanRemove ? Visibility.Visible : Visibility.Collapsed;
		}
	}
}

public class ChipGroup : ItemsControl
{
	public static DependencyProperty CanRemoveProperty { get; } = DependencyProperty.Register(
		nameof(CanRemove), typeof(bool), typeof(ChipGroup), new PropertyMetadata(false, (d, _) => ((ChipGroup)d).UpdateContainers()));

	/// <summary>
	/// This stub stores the mode but never reads it, so no chip is ever checked, whatever the
	/// value. In Uno Toolkit, a ChipGroup uses this mode to decide which chips a click checks.
	/// </summary>
	public static DependencyProperty SelectionModeProperty { get; } = DependencyProperty.Register(
		nameof(SelectionMode), typeof(ChipSelectionMode), typeof(ChipGroup), new PropertyMetadata(ChipSelectionMode.None));

	public bool CanRemove
	{
		get => (bool)GetValue(CanRemoveProperty);
		set => SetValue(CanRemoveProperty, value);
	}

	/// <summary>Only None is used by the panel: clicking a chip selects nothing.</summary>
	public ChipSelectionMode SelectionMode
	{
		get => (ChipSelectionMode)GetValue(SelectionModeProperty);
		set => SetValue(SelectionModeProperty, value);
	}

	public event EventHandler<ChipItemEventArgs>? ItemClicked;

	public event EventHandler<ChipItemEventArgs>? ItemRemoved;

	protected override DependencyObject GetContainerForItemOverride() => new Chip();

	protected override bool IsItemItsOwnContainerOverride(object item) => item is Chip;

	protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
	{
		base.PrepareContainerForItemOverride(element, item);
		if (element is Chip chip && !ReferenceEquals(chip, item))
		{
			chip.DataContext = item;
			chip.Content = item;
			chip.ContentTemplate = ItemTemplateSelector?.SelectTemplate(item, chip) ?? ItemTemplate;
			if (ItemContainerStyleSelector?.SelectStyle(item, chip) is { } style)
			{
				chip.Style = style;
			}
			chip.CanRemove = CanRemove;
			chip.Click -= OnChipClick;
			chip.Click += OnChipClick;
			chip.Removing -= OnChipRemoving;
			chip.Removing += OnChipRemoving;
		}
	}

	private void OnChipClick(object sender, RoutedEventArgs e)
		=> ItemClicked?.Invoke(this, new ChipItemEventArgs(((Chip)sender).Content));

	private void OnChipRemoving(object? sender, RoutedEventArgs e)
		=> ItemRemoved?.Invoke(this, new ChipItemEventArgs(((Chip)sender!).Content));

	private void UpdateContainers()
	{
		for (var i = 0; i < Items.Count; i++)
		{
			if (ContainerFromIndex(i) is Chip chip)
			{
				chip.CanRemove = CanRemove;
			}
		}
	}
}
