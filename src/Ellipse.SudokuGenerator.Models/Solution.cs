namespace Ellipse.SudokuGenerator.Models;

/// <summary>
/// Represents a solved sudoku grid, along with the original grid puzzle and solving statistics.
/// </summary>
/// <param name="OriginalGrid">The original sudoku puzzle, before any solving attempts.</param>
/// <param name="SolvedGrid">The solution sudoku puzzle, after solving attempts.</param>
/// <param name="FirstSolveIteration">The iteration in which a solution was found.</param>
/// <param name="TotalIterations">The total number of calculation iterations performed in the search for a solution.</param>
public record Solution(Grid OriginalGrid, Grid SolvedGrid, int FirstSolveIteration, int TotalIterations);
