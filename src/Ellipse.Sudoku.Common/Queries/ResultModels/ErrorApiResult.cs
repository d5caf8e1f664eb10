namespace Ellipse.Sudoku.Common.Queries.ResultModels;

/// <summary>
/// Represents an instance of the <see cref="Api.Features.Queries.ResultModels.ErrorApiResult"/> record
/// </summary>
/// <param name="StatusCode">See <see cref="Api.Features.Queries.ResultModels.ErrorApiResult.StatusCode"/> for details.</param>
/// <param name="ErrorCode">See <see cref="Api.Features.Queries.ResultModels.ErrorApiResult.ErrorCode"/> for details.</param>
public record ErrorApiResult(int StatusCode, string ErrorCode);
