/*
 * Tests the generator library as AddSudokuGenerator registers it. It covers the solver on a known
 * puzzle, an impossible grid, an empty grid and a short string, and it covers a generated puzzle's
 * validity, single solution, given count and repeatability from its seed.
 */
using Ellipse.SudokuGenerator;
using Ellipse.SudokuGenerator.Extensions;
using Grid = Ellipse.SudokuGenerator.Models.Grid;
using Ellipse.SudokuGenerator.Services.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ellipse.Sudoku.Tests;

public class GeneratorTests
{
	public const string Puzzle = "530070000600195000098000060800060003400803001700020006060000280000419005000080079";
	public const string Answer = "534678912672195348198342567859761423426853791713924856961537284287419635345286179";

	private static readonly ServiceProvider Services = new ServiceCollection().AddSudokuGenerator().BuildServiceProvider();

	/// <summary>
	/// A grid counts as solved when all 81 cells are filled and CanPlace accepts each cell's own
	/// value in that cell.
	/// </summary>
	public static bool IsValidSudoku(Grid grid) =>
		Enumerable.Range(0, 81).All(cell => grid[cell] != 0 && grid.CanPlace(cell, grid[cell]));

	[Fact]
	public void SolverSolvesAKnownPuzzleAndRejectsAContradiction()
	{
		var solution = Services.GetRequiredService<ISudokuSolver>().Solve(Grid.Parse(Puzzle))!;
		Assert.Equal(Answer, solution.SolvedGrid.ToString());
		Assert.Equal(Puzzle, solution.OriginalGrid.ToString());
		// The lower bound 51 is the number of empty cells in Puzzle, which has 30 givens.
		Assert.InRange(solution.FirstSolveIteration, 51, solution.TotalIterations);

		// Two 5s in the first row make the grid unsolvable, so Solve returns null.
		Assert.Null(new SudokuSolver().Solve(Grid.Parse("55" + new string('0', 79))));
		Assert.True(new SudokuSolver().HasMultipleSolutions(new Grid()));
		Assert.Throws<FormatException>(() => Grid.Parse("12"));
	}

	[Fact]
	public void GeneratedPuzzleHasOneSolutionTheGivensAskedForAndComesAgainFromItsSeed()
	{
		var generator = Services.GetRequiredService<ISudokuGenerator>();
		var puzzle = generator.Generate(1234, 30);

		Assert.True(IsValidSudoku(puzzle.SolutionGrid));
		Assert.All(Enumerable.Range(0, 81).Where(cell => puzzle.PuzzleGrid[cell] != 0),
			cell => Assert.Equal(puzzle.SolutionGrid[cell], puzzle.PuzzleGrid[cell]));
		Assert.False(new SudokuSolver().HasMultipleSolutions(puzzle.PuzzleGrid));
		Assert.Equal(30, puzzle.PuzzleGrid.Givens);
		// The same seed and count must give the same puzzle, and the next seed must give a
		// different one.
		Assert.Equal(puzzle.PuzzleGrid.ToString(), generator.Generate(1234, 30).PuzzleGrid.ToString());
		Assert.NotEqual(puzzle.PuzzleGrid.ToString(), generator.Generate(1235, 30).PuzzleGrid.ToString());
	}
}
