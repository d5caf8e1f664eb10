using Ellipse.Sudoku.Services.CommonModels;

namespace Ellipse.Sudoku.Services.Queries.QueryModels
{
    /// <summary>
    /// A query request in which people can get random puzzles as a result.
    /// </summary>
    /// <param name="DifficultyLevel">The difficulty level we'll be querying for.</param>
    /// <param name="NumberToReturn">The number of puzzles we should return.</param>
    public record GetRandomPuzzlesQuery(DifficultyLevel DifficultyLevel, int NumberToReturn);
}
