/*
 * Sets up the phone application. The constructor hooks unhandled exceptions, loads App.xaml,
 * builds the root frame and, with a debugger attached, shows the frame rate counter and disables
 * idle detection. The frame is made the visible root only after its first navigation. The
 * lifecycle handlers are empty, and failures only break into an attached debugger.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace LoveFlowerApp;

public partial class App : Application
{
	private bool phoneApplicationInitialized;
	private bool _contentLoaded;

	public PhoneApplicationFrame RootFrame { get; private set; }

	public App()
	{
		// Subscribed first so that failures in the later setup steps also reach the handler.
		UnhandledException += Application_UnhandledException;
		InitializeComponent();
		InitializePhoneApplication();
		if (Debugger.IsAttached)
		{
			Application.Current.Host.Settings.EnableFrameRateCounter = true;
			PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
		}
	}

	private void Application_Launching(object sender, LaunchingEventArgs e)
	{
	}

	private void Application_Activated(object sender, ActivatedEventArgs e)
	{
	}

	private void Application_Deactivated(object sender, DeactivatedEventArgs e)
	{
	}

	private void Application_Closing(object sender, ClosingEventArgs e)
	{
	}

	private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
	{
		if (Debugger.IsAttached)
		{
			Debugger.Break();
		}
	}

	private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
	{
		if (Debugger.IsAttached)
		{
			Debugger.Break();
		}
	}

	private void InitializePhoneApplication()
	{
		// Guard makes a repeat call a no-op, so the frame and its handlers are created once.
		if (phoneApplicationInitialized)
		{
			return;
		}
		RootFrame = new PhoneApplicationFrame();
		RootFrame.Navigated += CompleteInitializePhoneApplication;
		RootFrame.NavigationFailed += RootFrame_NavigationFailed;
		phoneApplicationInitialized = true;
	}

	private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
	{
		// Assigning the root visual only after the first page has navigated avoids showing an
		// empty frame.
		if (base.RootVisual != RootFrame)
		{
			base.RootVisual = RootFrame;
		}
		// Unhooked so later navigations do not run this step again.
		RootFrame.Navigated -= CompleteInitializePhoneApplication;
	}

	public void InitializeComponent()
	{
		if (_contentLoaded)
		{
			return;
		}
		_contentLoaded = true;
		Application.LoadComponent(this, new Uri("/LoveFlowerApp;component/App.xaml", UriKind.Relative));
	}
}
