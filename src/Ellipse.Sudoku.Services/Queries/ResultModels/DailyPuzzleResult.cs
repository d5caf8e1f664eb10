namespace Ellipse.Sudoku.Services.Queries.ResultModels
{
    /// <summary>
    /// Holds information on a daily puzzle entry that will be returned by a query.
    /// </summary>
    /// <param name="Id">The id of the returned item.</param>
    /// <param name="PuzzleDate">The date of the puzzle.</param>
    /// <param name="OriginalPuzzle">The original state of the puzzle.</param>
    /// <param name="Solution">The solution to the puzzle.</param>
    public record DailyPuzzleResult(Guid Id, DateTime PuzzleDate, string OriginalPuzzle, string Solution);
}
