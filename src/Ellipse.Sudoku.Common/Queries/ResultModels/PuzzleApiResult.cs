namespace Ellipse.Sudoku.Common.Queries.ResultModels;

/// <summary>
/// Represents an instance of the <see cref="Api.Features.Queries.ResultModels.PuzzleApiResult"/> record
/// </summary>
/// <param name="Id">See <see cref="Api.Features.Queries.ResultModels.PuzzleApiResult.Id"/> for details</param>
/// <param name="Index">See <see cref="Api.Features.Queries.ResultModels.PuzzleApiResult.Index"/> for details</param>
/// <param name="DifficultyLevel">See <see cref="Api.Features.Queries.ResultModels.PuzzleApiResult.DifficultyLevel"/> for details</param>
/// <param name="OriginalPuzzle">See <see cref="Api.Features.Queries.ResultModels.PuzzleApiResult.OriginalPuzzle"/> for details</param>
/// <param name="Solution">See <see cref="Api.Features.Queries.ResultModels.PuzzleApiResult.Solution"/> for details</param>
public record PuzzleApiResult(Guid Id, int Index, string DifficultyLevel, string OriginalPuzzle, string Solution);
