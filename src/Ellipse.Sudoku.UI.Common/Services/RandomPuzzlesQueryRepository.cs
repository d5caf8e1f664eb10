using Ellipse.Sudoku.Services.CommonModels;
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;
using Ellipse.SudokuGenerator.Services.Contracts;

namespace Ellipse.Sudoku.UI.Common.Services;

/// <summary>
/// Makes each random puzzle with the generator. A puzzle's index is its seed, so a number names one
/// puzzle; the level sets how many givens it keeps.
/// </summary>
public class RandomPuzzlesQueryRepository(ISudokuGenerator generator) :
    IQueryRepository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>>
{
    public Task<IEnumerable<PuzzleResult>> Execute(GetRandomPuzzlesQuery query)
    {
        var givens = query.DifficultyLevel switch
        {
            DifficultyLevel.VeryEasy => 45,
            DifficultyLevel.Easy => 38,
            DifficultyLevel.Medium => 32,
            DifficultyLevel.Hard => 28,
            _ => 24
        };
        return Task.FromResult<IEnumerable<PuzzleResult>>(Enumerable.Range(0, query.NumberToReturn).Select(_ =>
        {
            var index = Random.Shared.Next(100_000_000);
            var puzzle = generator.Generate(index, givens);
            return new PuzzleResult(Guid.NewGuid(), index, query.DifficultyLevel,
                puzzle.PuzzleGrid.ToString(), puzzle.SolutionGrid.ToString());
        }).ToList());
    }
}
