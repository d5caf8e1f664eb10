/*
 * Drives the running app through Phone taps. It places, lifts and moves tiles, marks a clash with
 * Check Puzzle and clears it, relabels through the tile-type picker and regenerates through the
 * difficulty picker. It also leaves the completed page both ways and checks when Next Puzzle asks
 * before replacing the board.
 */
using Ellipse.Sudoku.UI.Common.Views.Components;
using Ellipse.Sudoku.UI.XAML.Lite.Views;
using Xunit;

namespace Ellipse.Sudoku.Tests;

[Collection("App")]
public class PlayTests
{
	[Fact]
	public void TilesArePlacedMovedAndAnInvalidMarkIsClearedByATap()
	{
		var phone = new Phone();
		var empty = phone.Board.Where(x => x.Value == 0).Take(2).ToList();
		// The tray holds 1 to 9 in order, so index 2 is the value 3.
		phone.Tap(phone.Tray[2]);
		phone.Tap(empty[0]);
		Assert.Equal((3, "3"), (empty[0].Value, empty[0].Text));
		Assert.DoesNotContain(phone.Tray, x => x.Selected);

		// Tapping a placed tile selects it, and a second tap deselects it while its value stays.
		phone.Tap(empty[0]);
		phone.Tap(empty[0]);
		Assert.Equal((3, "3", false), (empty[0].Value, empty[0].Text, empty[0].Selected));

		// A selected placed tile moves to the next empty tile tapped, leaving its old cell at 0
		// with blank text.
		phone.Tap(empty[0]);
		phone.Tap(empty[1]);
		Assert.Equal((3, "3", 0, ""), (empty[1].Value, empty[1].Text, empty[0].Value, empty[0].Text));

		var cell = phone.Board.IndexOf(empty[1]);
		// Takes a given from the same row (board index / 9 is the row), so placing its value there
		// must clash.
		var wrong = phone.Board.First(x => x.Value != 0 && phone.Board.IndexOf(x) / 9 == cell / 9).Value;
		phone.Tap(phone.Tray[wrong - 1]);
		phone.Tap(empty[1]);
		phone.Tap("Check Puzzle");
		Assert.IsType<PlayView>(phone.Page);
		Assert.True(empty[1].IsInvalid);

		// A tap on an invalid tile clears the mark without selecting the tile.
		phone.Tap(empty[1]);
		Assert.False(empty[1].IsInvalid);
		Assert.False(empty[1].Selected);
	}

	[Fact]
	public void TileTypeRelabelsKeepingValuesAndDifficultyBringsANewPuzzle()
	{
		var phone = new Phone();
		var empty = phone.Board.First(x => x.Value == 0);
		phone.Tap(phone.Tray[6]);
		phone.Tap(empty);
		var values = phone.Board.Select(x => x.Value).ToList();

		// Setting SelectedItem directly raises the picker's change, and Settle lets the main
		// thread apply it.
		phone.View<TileTypePicker>().SelectedItem = "Fruit";
		phone.Settle();
		Assert.Equal(values, phone.Board.Select(x => x.Value));
		Assert.Equal("🍇", empty.Text);
		Assert.Equal("🍎", phone.Tray[0].Text);

		phone.View<DifficultyLevelPicker>().SelectedItem = "Hard";
		phone.Settle();
		Assert.Equal(28, phone.Board.Count(x => x.Value != 0));
		Assert.Equal("🍎", phone.Tray[0].Text);
	}

	[Fact]
	public void CheckOnTheSolvedBoardPushesTheCompletedPageWhoseButtonsLeaveIt()
	{
		var phone = new Phone();
		// Writes the solver's answer into every tile's Value without taps; ToList forces the lazy
		// Select to run.
		void Solve() => phone.Solution().Select((c, i) => phone.Board[i].Value = c - '0').ToList();
		var board = phone.View<BoardGrid>();

		Solve();
		phone.Tap("Check Puzzle");
		Assert.IsType<CompleteView>(phone.Page);
		phone.Tap("Back");
		Assert.Same(board, phone.View<BoardGrid>());

		phone.Tap("Check Puzzle");
		// On the completed page the button reads "Next Puzzle?", and it yields a new board with 45
		// givens, the Very Easy count.
		phone.Tap("Next Puzzle?");
		Assert.IsType<PlayView>(phone.Page);
		Assert.NotSame(board, phone.View<BoardGrid>());
		Assert.Equal(45, phone.Board.Count(x => x.Value != 0));
	}

	[Fact]
	public void NextPuzzleAsksFirstUnlessThePuzzleWasSolved()
	{
		var phone = new Phone();
		var board = phone.View<BoardGrid>();
		var label = phone.View<Label>().Text;
		phone.Tap("Next Puzzle");
		Assert.Equal(("Are you sure?", "Yes", "No"), (phone.Activity.Alert!.Title, phone.Activity.Alert.Accept, phone.Activity.Alert.Cancel));
		phone.Activity.AnswerAlert(false);
		phone.Settle();
		Assert.Same(board, phone.View<BoardGrid>());

		phone.Tap("Next Puzzle");
		phone.Activity.AnswerAlert(true);
		phone.Settle();
		Assert.NotSame(board, phone.View<BoardGrid>());
		Assert.NotEqual(label, phone.View<Label>().Text);

		board = phone.View<BoardGrid>();
		phone.Solution().Select((c, i) => phone.Board[i].Value = c - '0').ToList();
		phone.Tap("Check Puzzle");
		phone.Tap("Next Puzzle?");
		// The board reached through "Next Puzzle?" is unsolved, so the question comes back.
		phone.Tap("Next Puzzle");
		Assert.NotNull(phone.Activity.Alert);
		phone.Activity.AnswerAlert(true);
		phone.Settle();

		phone.Solution().Select((c, i) => phone.Board[i].Value = c - '0').ToList();
		phone.Tap("Check Puzzle");
		// Back leaves the solved board in place, so Next Puzzle now replaces it with no alert.
		phone.Tap("Back");
		board = phone.View<BoardGrid>();
		phone.Tap("Next Puzzle");
		Assert.Null(phone.Activity.Alert);
		Assert.NotSame(board, phone.View<BoardGrid>());
	}
}
