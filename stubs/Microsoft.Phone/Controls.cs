// Stand-in for the phone's Silverlight controls: nothing is laid out or drawn.
using System.Collections.Generic;
using Portable.Xaml.Markup;

namespace System.Windows.Controls;

[ContentProperty("Children")]
public class Panel : FrameworkElement
{
	public List<UIElement> Children { get; } = new();
}

public class Grid : Panel
{
}

public class StackPanel : Panel
{
}

public class Canvas : Panel
{
}

public class TextBlock : FrameworkElement
{
	public string Text { get; set; }
}
