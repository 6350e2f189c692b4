// Stand-in for the phone's Silverlight mouse (touch) events.
namespace System.Windows.Input;

public class MouseEventArgs : EventArgs
{
}

public class MouseButtonEventArgs : MouseEventArgs
{
}

public delegate void MouseEventHandler(object sender, MouseEventArgs e);

public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
