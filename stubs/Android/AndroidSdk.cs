// Stand-in for the Android SDK types the app's files call; these machines have no Android SDK.
// Only the members the app uses, doing no more than the app needs of them.
using Android.Content;
using Android.OS;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string? Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	public class Activity : Context
	{
		protected virtual void OnCreate(Bundle? savedInstanceState)
		{
		}

		/// <summary>What the system calls to create the activity.</summary>
		public void PerformCreate(Bundle? savedInstanceState) => OnCreate(savedInstanceState);
	}
}

namespace Android.Content
{
	public class Context
	{
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		Density = 4096
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef
	}

	public static class ResourceIdManager
	{
		/// <summary>Resource ids here are the constants the app was built with; there is nothing to update.</summary>
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Views
{
	public class View
	{
		public View(Context context)
		{
		}

		public Widget.LinearLayout.LayoutParams? LayoutParameters { get; set; }
	}
}

namespace Android.Widget
{
	public class LinearLayout
	{
		public class LayoutParams
		{
			public LayoutParams(int width, int height)
			{
			}

			public const int WrapContent = -2;
		}
	}
}
