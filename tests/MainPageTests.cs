/*
 * Starts a new App for each page, navigates its frame to MainPage and drives petals with the
 * stub's Press, Move and Release. Each gesture is judged by the petal's Visibility, the PageTitle
 * text and how often the TextFlash storyboard completes. Start's Assert.IsType also fails if
 * navigation left no MainPage as content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Xunit;

namespace LoveFlowerApp;

public class MainPageTests
{
	private static MainPage Start(out App app)
	{
		app = new App();
		app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
		return Assert.IsType<MainPage>(app.RootFrame.Content);
	}

	private static string Heading(MainPage page) => ((TextBlock)page.FindName("PageTitle")).Text;

	[Fact]
	public void StartShowsTheMainPageWithAHeading()
	{
		var page = Start(out var app);
		Assert.Same(app.RootFrame, app.RootVisual);
		Assert.Contains(Heading(page), new[] { "Love me!", "Love me not!" });
	}

	[Fact]
	public void MovingOverThePressedPetalPullsItAndFlipsTheHeadingOrOnlyFlashesIt()
	{
		bool pulled = false, flashed = false;
		// Starts up to 20 fresh pages until one petal has come off and one has only flashed; if
		// both are not seen by then, the final assert fails.
		for (var pages = 0; pages < 20 && !(pulled && flashed); pages++)
		{
			var page = Start(out _);
			var flashes = 0;
			((Storyboard)page.FindName("TextFlash")).Completed += (sender, e) => flashes++;
			foreach (var name in "LeafN LeafSE LeafNE LeafS LeafW LeafE LeafSW LeafNW".Split(' '))
			{
				var petal = (UIElement)page.FindName(name);
				var heading = Heading(page);
				// Reset for each petal, so the count covers only this gesture; the stub's Begin
				// raises Completed at once, so a flash is counted before Release returns.
				flashes = 0;
				petal.Press();
				petal.Move();
				petal.Release();
				var off = petal.Visibility == Visibility.Collapsed;
				pulled |= off;
				flashed |= !off;
				// A petal that came off must change the heading and give no flash, and one that
				// stayed must leave the heading and flash exactly once.
				Assert.Equal(off, heading != Heading(page));
				Assert.Equal(off ? 0 : 1, flashes);
			}
		}
		Assert.True(pulled && flashed);
	}

	[Fact]
	public void MovingOverAPetalNotPressedOrAfterReleaseRemovesNothing()
	{
		var page = Start(out _);
		var pressed = (UIElement)page.FindName("LeafN");
		var other = (UIElement)page.FindName("LeafS");
		var heading = Heading(page);
		var flashes = 0;
		((Storyboard)page.FindName("TextFlash")).Completed += (sender, e) => flashes++;
		pressed.Press();
		other.Move();
		pressed.Release();
		pressed.Move();
		Assert.Equal(Visibility.Visible, pressed.Visibility);
		Assert.Equal(Visibility.Visible, other.Visibility);
		Assert.Equal(heading, Heading(page));
		Assert.Equal(0, flashes);
	}
}
