using Android.OS;
using Android.Runtime;
using Ellipse.Sudoku.UI.Common.Views;
using Ellipse.Sudoku.UI.Common.Views.Components;
using Ellipse.Sudoku.UI.XAML.Lite;
using Ellipse.SudokuGenerator;
using Grid = Ellipse.SudokuGenerator.Models.Grid;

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

	public List<BoardTile> Board => View<BoardGrid>().Children.OfType<BoardTile>().ToList();

	public List<PlayerTile> Tray => View<PlayerGrid>().Children.OfType<PlayerTile>().ToList();

	/// <summary>Runs the main thread until it has been idle for the given seconds with no Loading view on the page.</summary>
	public void Settle(double idleSeconds = 0.1)
	{
		var limit = DateTime.Now.AddMinutes(1);
		while ((Looper.RunOne(TimeSpan.FromSeconds(idleSeconds)) || Views.OfType<Loading>().Any()) && DateTime.Now < limit)
		{
		}
	}

	/// <summary>Check Puzzle waits half a second before it goes on, so a tap on it settles for longer.</summary>
	public void Tap(Button button)
	{
		button.SendClicked();
		Settle(button.Text == "Check Puzzle" ? 0.7 : 0.1);
	}

	public void Tap(string text) => Tap(View<Button>(x => x.Text == text));

	public string Solution() => new SudokuSolver().Solve(Grid.Parse(string.Concat(Board.Select(x => x.Value))))!.SolvedGrid.ToString();

	private static IEnumerable<Element> Descendants(Element element) =>
		((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(x => Descendants(x).Prepend(x));
}
