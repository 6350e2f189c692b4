// Stand-in for the phone's Silverlight navigation events.
namespace System.Windows.Navigation;

public class NavigationEventArgs : EventArgs
{
}

public class NavigationFailedEventArgs : EventArgs
{
}

public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);

public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);
