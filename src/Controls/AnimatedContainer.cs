using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Chat.Controls;

/// <summary>
/// Hosts one history item. Once loaded it enters (fades in and slides from InitialOffset over
/// DurationString); when IsBeingRemoved is set it leaves (fades out and slides to ExitOffset).
/// Its templates drive both through their EntranceStates.
/// </summary>
public sealed partial class AnimatedContainer : ContentControl
{
	public static DependencyProperty InitialOffsetProperty { get; } = DependencyProperty.Register(nameof(InitialOffset), typeof(double), typeof(AnimatedContainer), new PropertyMetadata(0d));
	public static DependencyProperty ExitOffsetProperty { get; } = DependencyProperty.Register(nameof(ExitOffset), typeof(double), typeof(AnimatedContainer), new PropertyMetadata(0d));
	public static DependencyProperty DurationStringProperty { get; } = DependencyProperty.Register(nameof(DurationString), typeof(Duration), typeof(AnimatedContainer), new PropertyMetadata(new Duration(TimeSpan.FromSeconds(1))));
	public static DependencyProperty IsEnteringProperty { get; } = DependencyProperty.Register(nameof(IsEntering), typeof(bool), typeof(AnimatedContainer), new PropertyMetadata(false));
	public static DependencyProperty IsBeingRemovedProperty { get; } = DependencyProperty.Register(nameof(IsBeingRemoved), typeof(bool), typeof(AnimatedContainer), new PropertyMetadata(false, (d, e) =>
	{
		if ((bool)e.NewValue)
		{
			((AnimatedContainer)d).IsEntering = false;
		}
	}));

	public AnimatedContainer()
	{
		DefaultStyleKey = typeof(AnimatedContainer);
		HorizontalContentAlignment = HorizontalAlignment.Stretch;
		Loaded += (_, _) => IsEntering = !IsBeingRemoved;
	}

	public double InitialOffset { get => (double)GetValue(InitialOffsetProperty); set => SetValue(InitialOffsetProperty, value); }
	public double ExitOffset { get => (double)GetValue(ExitOffsetProperty); set => SetValue(ExitOffsetProperty, value); }

	/// <summary>The entrance duration; the dictionary gives it as a string such as "0:0:1".</summary>
	public Duration DurationString { get => (Duration)GetValue(DurationStringProperty); set => SetValue(DurationStringProperty, value); }

	public bool IsEntering { get => (bool)GetValue(IsEnteringProperty); set => SetValue(IsEnteringProperty, value); }
	public bool IsBeingRemoved { get => (bool)GetValue(IsBeingRemovedProperty); set => SetValue(IsBeingRemovedProperty, value); }

	internal static Binding TemplatedParent(string path)
		=> new() { Path = new PropertyPath(path), RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent) };
}
