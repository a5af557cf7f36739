using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Converters;

/// <summary>One history item as the view shows it; a removed item stays, marked, while it leaves.</summary>
public sealed partial class AnimatedItem(object item) : ObservableObject
{
	public object Item { get; } = item;

	[ObservableProperty]
	private bool _isBeingRemoved;
}

/// <summary>
/// Turns the chat history into the list the view shows: items are added and replaced in step with
/// the history, and a removed item is marked as leaving and dropped once its exit animation
/// (AnimatedContainerExitDuration) has run.
/// </summary>
public sealed class ChatMessagesAnimatedConverter : IValueConverter
{
	public TimeSpan ExitDuration { get; set; } = TimeSpan.FromTicks(7000000L);

	public object? Convert(object value, Type targetType, object parameter, string language)
	{
		if (value is not (System.Collections.IList source and INotifyCollectionChanged changes))
		{
			return value;
		}
		var shown = new ObservableCollection<AnimatedItem>(source.Cast<object>().Select(i => new AnimatedItem(i)));
		changes.CollectionChanged += (_, e) => Update(shown, source, e);
		return shown;
	}

	public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();

	private void Update(ObservableCollection<AnimatedItem> shown, System.Collections.IList source, NotifyCollectionChangedEventArgs e)
	{
		switch (e.Action)
		{
			case NotifyCollectionChangedAction.Add:
				for (var i = 0; i < e.NewItems!.Count; i++)
				{
					shown.Insert(ShownIndex(shown, e.NewStartingIndex + i), new AnimatedItem(e.NewItems[i]!));
				}
				break;
			case NotifyCollectionChangedAction.Replace:
				shown[ShownIndex(shown, e.NewStartingIndex)] = new AnimatedItem(e.NewItems![0]!);
				break;
			case NotifyCollectionChangedAction.Remove:
				Leave(shown, shown[ShownIndex(shown, e.OldStartingIndex)]);
				break;
			default:
				foreach (var item in shown.Where(s => !s.IsBeingRemoved).ToList())
				{
					Leave(shown, item);
				}
				foreach (var item in source)
				{
					shown.Add(new AnimatedItem(item));
				}
				break;
		}
	}

	/// <summary>The position in the shown list of the history item at <paramref name="index"/>, leaving items skipped.</summary>
	private static int ShownIndex(ObservableCollection<AnimatedItem> shown, int index)
	{
		var live = -1;
		for (var i = 0; i < shown.Count; i++)
		{
			if (!shown[i].IsBeingRemoved && ++live == index)
			{
				return i;
			}
		}
		return shown.Count;
	}

	private async void Leave(ObservableCollection<AnimatedItem> shown, AnimatedItem item)
	{
		item.IsBeingRemoved = true;
		await Task.Delay(ExitDuration);
		shown.Remove(item);
	}
}
