using Android.OS;
using Android.Runtime;
using Ellipse.Sudoku.UI.Common.Views;
using Ellipse.Sudoku.UI.XAML.Lite;

namespace Ellipse.Sudoku.Tests;

/// <summary>
/// Starts the app on the Android stand-in as the device does, on the test's thread as main thread.
/// </summary>
public sealed class Phone
{
	public readonly Looper Looper = Looper.PrepareMainLooper();
	public readonly MainActivity Activity = new();

	public Phone()
	{
		new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
		Activity.PerformCreate(null);
		Settle();
	}

	public Page Page => ((Shell)Activity.Window.Page!).CurrentPage;

	public IEnumerable<Element> Views => Descendants(Page);

	public T View<T>(Func<T, bool>? match = null) where T : Element => Views.OfType<T>().First(x => match?.Invoke(x) ?? true);

	/// <summary>Runs the main thread until it has been idle for 0.6 s with no Loading view on the page.</summary>
	public void Settle()
	{
		var limit = DateTime.Now.AddMinutes(1);
		while ((Looper.RunOne(TimeSpan.FromSeconds(0.6)) || Views.OfType<Loading>().Any()) && DateTime.Now < limit)
		{
		}
	}

	public void Tap(Button button)
	{
		button.SendClicked();
		Settle();
	}

	private static IEnumerable<Element> Descendants(Element element) =>
		((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(x => Descendants(x).Prepend(x));
}
