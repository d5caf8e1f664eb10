/*
 * Tests shared UI pieces without starting the app. It covers PuzzleService wired to the generator
 * through the query services, GridCheckerService's clash detection, BoardGrid's givens, checking
 * and relabelling, and PlayerGrid's single selection.
 */
using Ellipse.Sudoku.Common.Queries.QueryModels;
using Ellipse.Sudoku.Common.Queries.ResultModels;
using Ellipse.Sudoku.Services.CommonModels;
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;
using Ellipse.Sudoku.Services.Queries.Services;
using Ellipse.Sudoku.UI.Common.Services;
using Ellipse.Sudoku.UI.Common.Views.Components;
using Ellipse.SudokuGenerator;
using Ellipse.SudokuGenerator.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Grid = Ellipse.SudokuGenerator.Models.Grid;

namespace Ellipse.Sudoku.Tests;

public class UICommonTests
{
	/// <summary>
	/// Labels for the values 1 to 9; the label for value v sits at index v - 1.
	/// </summary>
	private static readonly List<string> Digits = new UnicodeEmojiService().GetCollection("Classic Sudoku").ToList();

	[Fact]
	public async Task PuzzleServiceServesLevelsAndGeneratedPuzzlesThroughTheQueryServices()
	{
		// Only the random-puzzles path is registered, with RandomPuzzlesQueryRepository behind it,
		// so GetNextPuzzle is served by generated puzzles.
		var services = new ServiceCollection().AddSudokuGenerator()
			.AddSingleton<IQueryService<GetAllDifficultyLevelsQuery, IEnumerable<DifficultyLevel>>, GetAllDifficultyLevelsQueryService>()
			.AddSingleton<IQueryService<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>>, GetRandomPuzzlesQueryService>()
			.AddSingleton<IQueryRepository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>>, RandomPuzzlesQueryRepository>()
			.AddSingleton<IPuzzleService, PuzzleService>()
			.BuildServiceProvider();
		var puzzleService = services.GetRequiredService<IPuzzleService>();

		Assert.Equal(["Very Easy", "Easy", "Medium", "Hard", "Very Hard"], await puzzleService.GetDifficultyLevels());

		var puzzle = Assert.Single(await puzzleService.GetNextPuzzle(DifficultyLevelApiRequest.VeryHard, 1));
		Assert.Equal("very-hard", puzzle.DifficultyLevel);
		// Index is the generator seed and has at most eight digits.
		Assert.InRange(puzzle.Index, 0, 99_999_999);
		Assert.All(Enumerable.Range(0, 81).Where(cell => puzzle.OriginalPuzzle[cell] != '0'),
			cell => Assert.Equal(puzzle.Solution[cell], puzzle.OriginalPuzzle[cell]));
		// Regenerating from Index with 24 givens reproduces OriginalPuzzle, which ties very-hard
		// to that count; the bound 81 - 45 below is 36.
		Assert.Equal(puzzle.OriginalPuzzle, new SudokuPuzzleGenerator(new SudokuSolver()).Generate(puzzle.Index, 24).PuzzleGrid.ToString());
		Assert.True(Grid.Parse(puzzle.OriginalPuzzle).Givens < 81 - 45);
	}

	[Fact]
	public void CheckerFindsClashesInRowColumnAndBoxAndNoneOnASolvedGrid()
	{
		var checker = new GridCheckerService();
		// Builds an 81-cell row-major board with 0 for empty cells and the listed values placed.
		int[] Board(params (int Cell, int Value)[] placed)
		{
			var values = new int[81];
			foreach (var (cell, value) in placed) values[cell] = value;
			return values;
		}

		// Cells 0 and 8 are the two ends of row 0, while the 4 at cell 9 clashes with nothing; the
		// result lists clashing cells in ascending order.
		Assert.Equal([0, 8], checker.FindInvalidCells(Board((0, 5), (8, 5), (9, 4))));
		// Cells 1 and 73 share column 1, since 73 = 8 * 9 + 1.
		Assert.Equal([1, 73], checker.FindInvalidCells(Board((1, 3), (73, 3), (2, 4))));
		// Cells 0 and 20 (row 2, column 2) share the top-left box, and cell 30 (row 3, column 3)
		// shares no row, column or box with either.
		Assert.Equal([0, 20], checker.FindInvalidCells(Board((0, 7), (20, 7), (30, 7))));
		Assert.Empty(checker.FindInvalidCells(GeneratorTests.Answer.Select(c => c - '0').ToList()));
	}

	[Fact]
	public void BoardGridFixesGivensChecksPlacementsAndRelabelsKeepingValues()
	{
		var board = new BoardGrid(new PuzzleApiResult(Guid.NewGuid(), 1, "easy", GeneratorTests.Puzzle, GeneratorTests.Answer),
			Digits, new GridCheckerService());
		var tiles = board.Children.OfType<BoardTile>().ToList();
		var tapped = new List<BoardTile>();
		board.OnTileTapped += (sender, tile) => tapped.Add(tile);

		// Tile 0 is a given 5 and raises no tap event, while tile 2 is empty and is reported.
		tiles[0].SendClicked();
		tiles[2].SendClicked();
		Assert.Equal([tiles[2]], tapped);
		Assert.Equal("5", tiles[0].Text);

		// A 5 in cell 2 clashes with the given at cell 0, and only the placed tile is flagged.
		tiles[2].Value = 5;
		Assert.False(board.CheckPuzzle());
		Assert.True(tiles[2].IsInvalid);
		Assert.False(tiles[0].IsInvalid);

		for (var cell = 0; cell < 81; cell++) tiles[cell].Value = GeneratorTests.Answer[cell] - '0';
		Assert.True(board.CheckPuzzle());

		var animals = new UnicodeEmojiService().GetCollection("Animals").ToList();
		board.ChangeTileType(animals);
		// Value 5 takes the label at index 4 of the new set and keeps its value.
		Assert.Equal(animals[4], tiles[0].Text);
		Assert.Equal(5, tiles[0].Value);
	}

	[Fact]
	public void PlayerGridKeepsOneSelection()
	{
		var tray = new PlayerGrid(Digits);
		var tiles = tray.Children.OfType<PlayerTile>().ToList();
		PlayerTile? tapped = null;
		tray.OnTileTapped += (sender, tile) => tapped = tile;

		// The second tap deselects the first tile; tiles[6] holds the value 7.
		tiles[1].SendClicked();
		tiles[6].SendClicked();
		Assert.Same(tiles[6], tapped);
		Assert.Equal([7], tiles.Where(x => x.Selected).Select(x => x.Value));
	}
}
