// Stand-in for the phone: it starts the app and passes typed touches on.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using LoveFlowerApp;

var app = new App();
app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
var page = (MainPage)app.RootFrame.Content;
var heading = (TextBlock)page.FindName("PageTitle");
((Storyboard)page.FindName("TextFlash")).Completed += (sender, e) => Console.WriteLine("the heading flashes");
Console.WriteLine(heading.Text);

// Each line: pressed on the first name, moved over each in turn, lifted on the last.
string line;
while ((line = Console.ReadLine()) != null)
{
	var names = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (names.Length == 0)
		continue;
	var touched = names.Select(name => page.FindName(name) as UIElement).ToArray();
	var unknown = Array.IndexOf(touched, null);
	if (unknown >= 0)
	{
		Console.WriteLine($"{names[unknown]}: the page holds no such element");
		continue;
	}
	var wasVisible = touched.Select(element => element.Visibility == Visibility.Visible).ToArray();
	touched[0].Press();
	foreach (var element in touched)
		element.Move();
	touched[^1].Release();
	var off = names.Where((name, i) => wasVisible[i] && touched[i].Visibility == Visibility.Collapsed).Distinct();
	Console.WriteLine($"{heading.Text} (petals off: {string.Join(" ", off)})");
}
