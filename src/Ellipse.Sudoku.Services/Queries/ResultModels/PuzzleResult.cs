using Ellipse.Sudoku.Services.CommonModels;

namespace Ellipse.Sudoku.Services.Queries.ResultModels
{
    /// <summary>
    /// Holds information on a puzzle entry that will be returned by a query.
    /// </summary>
    /// <param name="Id">The id of the returned item.</param>
    /// <param name="Index">The index number of the returned item.</param>
    /// <param name="DifficultyLevel">Holds the associated Difficulty Level</param>
    /// <param name="OriginalPuzzle">The original state of the puzzle.</param>
    /// <param name="Solution">The solution to the puzzle.</param>
    public record PuzzleResult(Guid Id, int Index, DifficultyLevel DifficultyLevel, string OriginalPuzzle, string Solution);
}
