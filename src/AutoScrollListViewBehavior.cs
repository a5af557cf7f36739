namespace Uno.UI.HotDesign.Chat;

/// <summary>With AutoScroll set, the scroll viewer around the list scrolls to the end whenever the list grows.</summary>
internal static class AutoScrollListViewBehavior
{
	public static DependencyProperty AutoScrollProperty { get; } = DependencyProperty.RegisterAttached(
		"AutoScroll", typeof(bool), typeof(AutoScrollListViewBehavior), new PropertyMetadata(false, OnAutoScrollChanged));

	public static bool GetAutoScroll(DependencyObject element) => (bool)element.GetValue(AutoScrollProperty);

	public static void SetAutoScroll(DependencyObject element, bool value) => element.SetValue(AutoScrollProperty, value);

	private static void OnAutoScrollChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is FrameworkElement list)
		{
			list.SizeChanged -= OnSizeChanged;
			if ((bool)e.NewValue)
			{
				list.SizeChanged += OnSizeChanged;
			}
		}
	}

	private static void OnSizeChanged(object sender, SizeChangedEventArgs e)
	{
		if (e.NewSize.Height > e.PreviousSize.Height)
		{
			DependencyObject? parent = (DependencyObject)sender;
			while (parent is not null and not ScrollViewer)
			{
				parent = VisualTreeHelper.GetParent(parent);
			}
			if (parent is ScrollViewer scrollViewer)
			{
				// The scroll viewer learns the new extent in its own layout pass, after this one.
				scrollViewer.DispatcherQueue.TryEnqueue(() => scrollViewer.ChangeView(null, scrollViewer.ScrollableHeight, null, true));
			}
		}
	}
}
