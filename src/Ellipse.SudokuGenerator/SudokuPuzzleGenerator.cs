/*
 * The solver is used only to test uniqueness. One Random drives both the fill and the clearing
 * order, so a seed fixes the whole puzzle.
 */
using Ellipse.SudokuGenerator.Models;
using Ellipse.SudokuGenerator.Services.Contracts;

namespace Ellipse.SudokuGenerator;

/// <summary>
/// Fills a complete grid at random from the seed, then clears cells in a random order while the
/// puzzle keeps exactly one solution.
/// </summary>
public class SudokuPuzzleGenerator(ISudokuSolver solver) : ISudokuGenerator
{
    public SudokuPuzzle Generate(int seed, int givens)
    {
        var random = new Random(seed);
        var solution = new Grid();
        Fill(solution, 0, random);

        var puzzle = solution.Clone();
        var cells = Enumerable.Range(0, 81).ToArray();
        // Each cell is tried once. A cell whose removal lets in a second solution is put back, so
        // the result can keep more givens than asked.
        random.Shuffle(cells);
        foreach (var cell in cells)
        {
            // Givens recounts all 81 cells on each pass; a target of 32 stops clearing once 32
            // cells remain filled.
            if (puzzle.Givens <= givens) break;
            var value = puzzle[cell];
            puzzle[cell] = 0;
            if (solver.HasMultipleSolutions(puzzle)) puzzle[cell] = value;
        }

        return new SudokuPuzzle(puzzle, solution);
    }

    /// <summary>
    /// Depth-first fill in cell order with the values shuffled. A dead end clears the cell and
    /// returns false, so the caller moves on to its next value.
    /// </summary>
    private static bool Fill(Grid grid, int cell, Random random)
    {
        // Reaching cell 81 means every cell holds a value.
        if (cell == 81) return true;
        var values = Enumerable.Range(1, 9).ToArray();
        random.Shuffle(values);
        foreach (var value in values)
        {
            if (!grid.CanPlace(cell, value)) continue;
            grid[cell] = value;
            if (Fill(grid, cell + 1, random)) return true;
        }

        grid[cell] = 0;
        return false;
    }
}
