using Ellipse.SudokuGenerator.Models;

namespace Ellipse.SudokuGenerator.Services.Contracts;

/// <summary>
/// Makes sudoku puzzles with exactly one solution.
/// </summary>
public interface ISudokuGenerator
{
    /// <summary>The same seed always gives the same puzzle.</summary>
    /// <param name="givens">The number of filled cells to keep, or as few as one solution allows.</param>
    SudokuPuzzle Generate(int seed, int givens);
}
