namespace Ellipse.Sudoku.Common.Queries.ResultModels;

/// <summary>
/// Represents an instance of the <see cref="Api.Features.Queries.ResultModels.TokenApiResult"/> record
/// </summary>
/// <param name="Token">See <see cref="Api.Features.Queries.ResultModels.TokenApiResult.Token"/> for details</param>
/// <param name="ExpiresSeconds">See <see cref="Api.Features.Queries.ResultModels.TokenApiResult.ExpiresSeconds"/> for details</param>
public record TokenApiResult(string Token, int ExpiresSeconds);
