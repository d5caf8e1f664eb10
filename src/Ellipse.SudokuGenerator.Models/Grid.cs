namespace Ellipse.SudokuGenerator.Models;

/// <summary>
/// A 9x9 sudoku grid of values 1-9, with 0 for an empty cell. Cells are numbered 0-80, row by row,
/// and the text form is the 81 digits in that order.
/// </summary>
public class Grid
{
    private readonly int[] cells;

    public Grid() : this(new int[81])
    {
    }

    private Grid(int[] cells) => this.cells = cells;

    public int this[int cell]
    {
        get => cells[cell];
        set => cells[cell] = value;
    }

    /// <summary>The number of cells that hold a value.</summary>
    public int Givens => cells.Count(value => value != 0);

    public static Grid Parse(string text) =>
        text.Length == 81 && text.All(char.IsAsciiDigit)
            ? new Grid(text.Select(c => c - '0').ToArray())
            : throw new FormatException("A grid is 81 digits, 0 for an empty cell.");

    public Grid Clone() => new((int[])cells.Clone());

    /// <summary>
    /// True when no other cell of the cell's row, column or 3x3 box holds the value.
    /// </summary>
    public bool CanPlace(int cell, int value)
    {
        int row = cell / 9, column = cell % 9, box = row / 3 * 27 + column / 3 * 3;
        for (var i = 0; i < 9; i++)
        {
            if (Holds(row * 9 + i) || Holds(i * 9 + column) || Holds(box + i / 3 * 9 + i % 3)) return false;
        }

        return true;

        bool Holds(int other) => other != cell && cells[other] == value;
    }

    public override string ToString() => string.Concat(cells);
}
