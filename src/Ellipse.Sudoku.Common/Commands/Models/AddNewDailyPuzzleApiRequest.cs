using System.ComponentModel.DataAnnotations;

namespace Ellipse.Sudoku.Common.Commands.Models;

/// <summary>
/// Represents an instance of the <see cref="Api.Features.Commands.Models.AddNewDailyPuzzleApiRequest"/> record
/// </summary>
/// <param name="OriginalPuzzle">See <see cref="Api.Features.Commands.Models.AddNewDailyPuzzleApiRequest.OriginalPuzzle"/> for details</param>
/// <param name="Solution">See <see cref="Api.Features.Commands.Models.AddNewDailyPuzzleApiRequest.Solution"/> for details</param>
public record AddNewDailyPuzzleApiRequest(string OriginalPuzzle, string Solution);
