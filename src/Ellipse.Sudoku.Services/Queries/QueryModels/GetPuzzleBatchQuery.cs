using Ellipse.Sudoku.Services.CommonModels;

namespace Ellipse.Sudoku.Services.Queries.QueryModels
{
    /// <summary>
    /// A query request in which people can request the next batch of puzzles.
    /// </summary>
    public record GetPuzzleBatchQuery(DifficultyLevel DifficultyLevel, int LastPuzzleIndex, int NumberToReturn);
}
