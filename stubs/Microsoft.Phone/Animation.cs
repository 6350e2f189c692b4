// Stand-in for the phone's Silverlight animations: there is no clock and nothing is drawn.
using System.Collections.Generic;
using Portable.Xaml.Markup;

namespace System.Windows.Media.Animation;

[ContentProperty("Children")]
public class Storyboard
{
	public List<DoubleAnimation> Children { get; } = new();
	public event EventHandler Completed;

	// With no clock, the storyboard ends as soon as it begins.
	public void Begin() => Completed?.Invoke(this, EventArgs.Empty);

	// Only a renderer would read the target.
	public static void SetTargetName(DoubleAnimation animation, string name)
	{
	}

	public static void SetTargetProperty(DoubleAnimation animation, string path)
	{
	}
}

public class DoubleAnimation
{
	public double? From { get; set; }
	public double? To { get; set; }
	public bool AutoReverse { get; set; }
}
