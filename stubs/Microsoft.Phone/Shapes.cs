// Stand-in for the phone's Silverlight shapes: nothing is drawn.
namespace System.Windows.Shapes;

public class Path : FrameworkElement
{
}
