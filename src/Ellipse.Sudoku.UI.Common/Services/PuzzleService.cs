/*
 * Adapts the query services' results to the UI's models. Levels become display names, and a
 * requested level is mapped onto the services' enum before its puzzles are fetched and reshaped
 * into API results.
 */
using Ellipse.Sudoku.Common.Queries.QueryModels;
using Ellipse.Sudoku.Common.Queries.ResultModels;
using Ellipse.Sudoku.Services.CommonModels;
using Ellipse.Sudoku.Services.Extensions;
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;

namespace Ellipse.Sudoku.UI.Common.Services;

/// <summary>
/// Serves puzzles and difficulty levels through the services part's query services.
/// </summary>
public class PuzzleService(
    IQueryService<GetAllDifficultyLevelsQuery, IEnumerable<DifficultyLevel>> difficultyLevelsQueryService,
    IQueryService<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>> randomPuzzlesQueryService) : IPuzzleService
{
    /// <summary>
    /// Select is deferred, so the names are produced only as the caller enumerates them.
    /// </summary>
    public async Task<IEnumerable<string>> GetDifficultyLevels() =>
        (await difficultyLevelsQueryService.Execute(new GetAllDifficultyLevelsQuery())).Select(x => x.ToDisplayName());

    public async Task<IEnumerable<PuzzleApiResult>> GetNextPuzzle(DifficultyLevelApiRequest difficultyLevel, int numberToReturn)
    {
        // The request level goes through its kebab-case text into the services' enum, so
        // DifficultyLevelApiRequest.Hard becomes DifficultyLevel.Hard.
        var query = new GetRandomPuzzlesQuery(difficultyLevel.ToKebabCase().FromKebabCase<DifficultyLevel>(), numberToReturn);
        // Each result keeps its id, index, puzzle and solution, but its level goes back out as
        // kebab-case text rather than an enum.
        return (await randomPuzzlesQueryService.Execute(query)).Select(x =>
            new PuzzleApiResult(x.Id, x.Index, x.DifficultyLevel.ToKebabCase(), x.OriginalPuzzle, x.Solution));
    }
}
