namespace Ellipse.Sudoku.Services.Queries.QueryModels
{
    /// <summary>
    /// A query model under which people can query for all the difficulty levels present in the service.
    /// </summary>
    public record GetAllDifficultyLevelsQuery();
}
