namespace Ellipse.Sudoku.UI.Common.Services;

public interface IGridCheckerService
{
    /// <summary>
    /// The cells, numbered 0-80 row by row, whose value appears again in their row, column or 3x3
    /// box; 0 marks an empty cell.
    /// </summary>
    IEnumerable<int> FindInvalidCells(IReadOnlyList<int> values);
}
