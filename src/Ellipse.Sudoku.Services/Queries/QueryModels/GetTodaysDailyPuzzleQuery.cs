namespace Ellipse.Sudoku.Services.Queries.QueryModels
{
    /// <summary>
    /// A unified singular endpoint for requesting to the Endpoint for today's daily puzzle.
    /// </summary>
    public record GetTodaysDailyPuzzleQuery();
}
