// Stand-in for Android's main Looper: the main thread's message queue. It is MAUI's dispatcher for
// that thread and its SynchronizationContext, so MainThread calls and awaits come back to it.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Android.OS;

public class Looper : SynchronizationContext, IDispatcher, IDispatcherProvider
{
	private readonly BlockingCollection<Action> queue = [];
	private readonly Thread thread = Thread.CurrentThread;

	private Looper()
	{
	}

	public static Looper? MainLooper { get; private set; }

	public bool IsDispatchRequired => Thread.CurrentThread != thread;

	/// <summary>Makes the calling thread the main thread, with this looper as MAUI's dispatcher.</summary>
	public static Looper PrepareMainLooper()
	{
		MainLooper = new Looper();
		SetSynchronizationContext(MainLooper);
		DispatcherProvider.SetCurrent(MainLooper);
		return MainLooper;
	}

	public override void Post(SendOrPostCallback callback, object? state) => queue.Add(() => callback(state));

	public bool Dispatch(Action action)
	{
		queue.Add(action);
		return true;
	}

	public bool DispatchDelayed(TimeSpan delay, Action action)
	{
		Task.Delay(delay).ContinueWith(_ => queue.Add(action));
		return true;
	}

	public IDispatcherTimer CreateTimer() => throw new NotSupportedException("The app starts no timers.");

	public IDispatcher? GetForCurrentThread() => IsDispatchRequired ? null : this;

	/// <summary>Runs the next message, waiting for one at most the timeout; false when none came.</summary>
	public bool RunOne(TimeSpan timeout)
	{
		if (!queue.TryTake(out var action, timeout)) return false;
		action();
		return true;
	}
}
