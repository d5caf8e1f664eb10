namespace Ellipse.Sudoku.Common.Queries.ResultModels;

/// <summary>
/// Represents an instance of the <see cref="Api.Features.Queries.ResultModels.DailyPuzzleApiResult"/> record
/// </summary>
/// <param name="Id">See <see cref="Api.Features.Queries.ResultModels.DailyPuzzleApiResult.Id"/> for details</param>
/// <param name="PuzzleDate">See <see cref="Api.Features.Queries.ResultModels.DailyPuzzleApiResult.PuzzleDate"/> for details</param>
/// <param name="OriginalPuzzle">See <see cref="Api.Features.Queries.ResultModels.DailyPuzzleApiResult.OriginalPuzzle"/> for details</param>
/// <param name="Solution">See <see cref="Api.Features.Queries.ResultModels.DailyPuzzleApiResult.Solution"/> for details</param>
public record DailyPuzzleApiResult(Guid Id, DateTime PuzzleDate, string OriginalPuzzle, string Solution);
