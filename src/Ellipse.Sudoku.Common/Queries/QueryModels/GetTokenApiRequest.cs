using System.ComponentModel.DataAnnotations;

namespace Ellipse.Sudoku.Common.Queries.QueryModels;

/// <summary>
/// Represents instance of the <see cref="Api.Features.Queries.QueryModels.GetTokenApiRequest"/> record
/// </summary>
/// <param name="Username">See <see cref="Api.Features.Queries.QueryModels.GetTokenApiRequest.Username"/> for details</param>
/// <param name="Password">See <see cref="Api.Features.Queries.QueryModels.GetTokenApiRequest.Password"/> for details</param>
public record GetTokenApiRequest(string Username, string Password);
