using Ellipse.SudokuGenerator.Models;

namespace Ellipse.SudokuGenerator.Services.Contracts;

/// <summary>
/// Solves sudoku grids.
/// </summary>
public interface ISudokuSolver
{
    /// <summary>The grid's first solution with the search statistics, or null when it has none.</summary>
    Solution? Solve(Grid grid);

    bool HasMultipleSolutions(Grid grid);
}
