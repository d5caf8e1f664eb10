/*
 * Checks a board's 81 values against the sudoku rules by handing them to the generator's Grid.
 */
using Grid = Ellipse.SudokuGenerator.Models.Grid;

namespace Ellipse.Sudoku.UI.Common.Services;

public class GridCheckerService : IGridCheckerService
{
    public IEnumerable<int> FindInvalidCells(IReadOnlyList<int> values)
    {
        // Parse throws a FormatException unless the values join into exactly 81 digits.
        var grid = Grid.Parse(string.Concat(values));
        // Both cells of a clashing pair are listed, because CanPlace skips only the cell itself.
        return Enumerable.Range(0, 81).Where(cell => grid[cell] != 0 && !grid.CanPlace(cell, grid[cell])).ToList();
    }
}
