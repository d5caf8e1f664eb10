/*
 * Starts the app on a Phone and checks its first screen: PlayView is shown, its board equals what
 * the generator makes from the label's eight-digit number, the pickers, tray and buttons start as
 * listed, and the banner's handler reports one loaded request.
 */
using System.Text.RegularExpressions;
using Ellipse.Sudoku.UI.Common.Views.Components;
using Ellipse.Sudoku.UI.XAML;
using Ellipse.Sudoku.UI.XAML.Lite;
using Ellipse.Sudoku.UI.XAML.Lite.Views;
using Ellipse.SudokuGenerator.Services.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Platform;
using Xunit;

namespace Ellipse.Sudoku.Tests;

[Collection("App")]
public class AppTests
{
	[Fact]
	public void StartShowsTheGeneratedPuzzleWithPickersTrayButtonsAndAdBanner()
	{
		var phone = new Phone();
		Assert.IsType<PlayView>(phone.Page);

		// If the label does not match this pattern, the group's Value is empty and int.Parse below
		// throws.
		var puzzleNumber = Regex.Match(phone.View<Label>().Text, "^Puzzle (\\d{8})$").Groups[1].Value;
		// Regenerating from that seed with 45 givens must reproduce the board on screen.
		var puzzle = MauiProgram.ServiceProvider.GetRequiredService<ISudokuGenerator>().Generate(int.Parse(puzzleNumber), 45);
		var board = phone.View<BoardGrid>().Children.OfType<BoardTile>().Select(x => x.Value);
		Assert.Equal(puzzle.PuzzleGrid.ToString(), string.Concat(board));

		var difficulty = phone.View<DifficultyLevelPicker>();
		Assert.Equal(["Very Easy", "Easy", "Medium", "Hard", "Very Hard"], difficulty.ItemsSource.Cast<string>());
		Assert.Equal("Very Easy", difficulty.SelectedItem);
		Assert.Equal("Classic Sudoku", phone.View<TileTypePicker>().SelectedItem);
		Assert.Equal("123456789", string.Concat(phone.View<PlayerGrid>().Children.OfType<PlayerTile>().Select(x => x.Text)));
		// Tray tiles are Buttons too, so they are filtered out, leaving the two action buttons.
		Assert.Equal(["Check Puzzle", "Next Puzzle"], phone.Views.OfType<Button>().Where(x => x is not PlayerTile).Select(x => x.Text));

		var renderer = Assert.IsType<AndroidAdsViewRenderer>(phone.View<AdsView>().ToHandler(phone.Activity.MauiContext));
		Assert.Contains("320x50", renderer.Control!.ToString());
		Assert.Contains(": 1 ad request(s) loaded", renderer.Control.ToString());
	}
}
