// Stand-in for the phone's application service (Microsoft.Phone.Shell).
using System;

namespace Microsoft.Phone.Shell;

public class PhoneApplicationService
{
	public PhoneApplicationService()
	{
		Current = this;
	}

	public static PhoneApplicationService Current { get; private set; }
	public IdleDetectionMode UserIdleDetectionMode { get; set; }
	/// <summary>
	/// These four events are never raised in this stub; on the phone the runtime raises them as the
	/// app's lifecycle changes.
	/// </summary>
	public event EventHandler<LaunchingEventArgs> Launching;
	public event EventHandler<ActivatedEventArgs> Activated;
	public event EventHandler<DeactivatedEventArgs> Deactivated;
	public event EventHandler<ClosingEventArgs> Closing;
}

public enum IdleDetectionMode { Enabled, Disabled }

public class LaunchingEventArgs : EventArgs
{
}

public class ActivatedEventArgs : EventArgs
{
}

public class DeactivatedEventArgs : EventArgs
{
}

public class ClosingEventArgs : EventArgs
{
}
