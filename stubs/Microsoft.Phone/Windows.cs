// Stand-in for the phone's Silverlight runtime (System.Windows): no rendering or layout.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using Portable.Xaml;
using Portable.Xaml.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Shapes")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media.Animation")]

namespace System.Windows;

public class Application
{
	public Application()
	{
		Current = this;
	}

	public static Application Current { get; private set; }
	public UIElement RootVisual { get; set; }
	public SilverlightHost Host { get; } = new();
	public List<object> ApplicationLifetimeObjects { get; } = new();
	/// <summary>
	/// This event is never raised in this stub, whereas Silverlight raises it for exceptions that
	/// escape the app's code.
	/// </summary>
	public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

	// Reads the XAML resource that the uri names into the component.
	public static void LoadComponent(object component, Uri uri)
	{
		var writer = new XamlObjectWriter(new XamlSchemaContext(), new XamlObjectWriterSettings { RootObjectInstance = component });
		XamlServices.Transform(new XamlXmlReader(Resource(uri), writer.SchemaContext), writer);
		if (component is FrameworkElement element)
			element.names = writer.RootNameScope;
	}

	// "/Assembly;component/X.xaml" or, in the app's own assembly, "/X.xaml".
	internal static Stream Resource(Uri uri)
	{
		var parts = uri.OriginalString.TrimStart('/').Split(";component/");
		var assembly = parts.Length > 1 ? Assembly.Load(parts[0]) : Current.GetType().Assembly;
		return assembly.GetManifestResourceStream(parts[^1]);
	}
}

public class SilverlightHost
{
	public Settings Settings { get; } = new();
}

public class Settings
{
	public bool EnableFrameRateCounter { get; set; }
}

public class ApplicationUnhandledExceptionEventArgs : EventArgs
{
}

public enum Visibility { Visible, Collapsed }

public class UIElement
{
	public Visibility Visibility { get; set; }
	public event MouseButtonEventHandler MouseLeftButtonDown, MouseLeftButtonUp;
	public event MouseEventHandler MouseMove;

	// Press, Move and Release stand in for the touch screen; a collapsed element takes no touch.
	public void Press()
	{
		if (Visibility == Visibility.Visible)
			MouseLeftButtonDown?.Invoke(this, new());
	}

	public void Move()
	{
		if (Visibility == Visibility.Visible)
			MouseMove?.Invoke(this, new());
	}

	public void Release()
	{
		if (Visibility == Visibility.Visible)
			MouseLeftButtonUp?.Invoke(this, new());
	}
}

public class FrameworkElement : UIElement
{
	internal INameScope names;
	/// <summary>
	/// Resources is a plain list here, where Silverlight gives a ResourceDictionary keyed by x:Key.
	/// </summary>
	public List<object> Resources { get; } = new();

	public object FindName(string name) => names?.FindName(name);
}
