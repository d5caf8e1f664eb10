using Ellipse.SudokuGenerator.Models;
using Ellipse.SudokuGenerator.Services.Contracts;

namespace Ellipse.SudokuGenerator;

/// <summary>
/// Backtracking solver that tries the empty cell with the fewest candidates first. Each value it
/// places counts as one iteration; the search goes on past the first solution until it finds a
/// second one or runs out.
/// </summary>
public class SudokuSolver : ISudokuSolver
{
    public Solution? Solve(Grid grid)
    {
        var search = new Search(grid);
        return search.First == null
            ? null
            : new Solution(grid, search.First, search.FirstSolveIteration, search.Iterations);
    }

    public bool HasMultipleSolutions(Grid grid) => new Search(grid).Count > 1;

    private class Search
    {
        private readonly Grid work;
        public Grid? First;
        public int FirstSolveIteration, Iterations, Count;

        public Search(Grid grid)
        {
            work = grid.Clone();
            // A grid whose givens already break a rule has no solution.
            if (Enumerable.Range(0, 81).All(cell => work[cell] == 0 || work.CanPlace(cell, work[cell])))
            {
                Run();
            }
        }

        private void Run()
        {
            int bestCell = -1;
            List<int>? bestCandidates = null;
            for (var cell = 0; cell < 81; cell++)
            {
                if (work[cell] != 0) continue;
                var candidates = Enumerable.Range(1, 9).Where(value => work.CanPlace(cell, value)).ToList();
                if (bestCandidates == null || candidates.Count < bestCandidates.Count)
                {
                    bestCell = cell;
                    bestCandidates = candidates;
                    if (candidates.Count < 2) break;
                }
            }

            if (bestCandidates == null)
            {
                if (++Count == 1)
                {
                    First = work.Clone();
                    FirstSolveIteration = Iterations;
                }
                return;
            }

            foreach (var value in bestCandidates)
            {
                work[bestCell] = value;
                Iterations++;
                Run();
                work[bestCell] = 0;
                if (Count > 1) return;
            }
        }
    }
}
