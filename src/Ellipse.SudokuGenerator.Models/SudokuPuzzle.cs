namespace Ellipse.SudokuGenerator.Models;

/// <summary>
/// Represents a sudoku puzzle and its solution.
/// </summary>
/// <param name="PuzzleGrid">The sudoku puzzle grid for a player to solve, with missing cells.</param>
/// <param name="SolutionGrid">The complete solution to the sudoku puzzle grid.</param>
public record SudokuPuzzle(Grid PuzzleGrid, Grid SolutionGrid);
