// Stand-in for the phone's page and frame (Microsoft.Phone.Controls).
using System;
using System.Windows;
using System.Windows.Navigation;
using System.Xml;
using Portable.Xaml.Markup;

namespace Microsoft.Phone.Controls;

[ContentProperty("Content")]
public class PhoneApplicationPage : FrameworkElement
{
	public UIElement Content { get; set; }
}

public class Frame : UIElement
{
	public object Content { get; private set; }
	public event NavigatedEventHandler Navigated;
	public event NavigationFailedEventHandler NavigationFailed;

	// Creates the page whose XAML resource the uri names, as its x:Class gives it.
	public void Navigate(Uri uri)
	{
		try
		{
			using var reader = XmlReader.Create(Application.Resource(uri));
			reader.MoveToContent();
			var page = reader.GetAttribute("Class", "http://schemas.microsoft.com/winfx/2006/xaml");
			Content = Activator.CreateInstance(Application.Current.GetType().Assembly.GetType(page, true));
		}
		catch (Exception)
		{
			NavigationFailed?.Invoke(this, new());
			return;
		}
		Navigated?.Invoke(this, new());
	}
}

public class PhoneApplicationFrame : Frame
{
}
