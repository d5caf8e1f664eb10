using System.ComponentModel.DataAnnotations;

namespace Ellipse.Sudoku.Common.Commands.Models;

/// <summary>
/// Represents an instance of the <see cref="Api.Features.Commands.Models.AddNewPuzzleApiRequest"/> record
/// </summary>
/// <param name="OriginalPuzzle">See <see cref="Api.Features.Commands.Models.AddNewPuzzleApiRequest.OriginalPuzzle"/> for details</param>
/// <param name="DifficultyLevel">See <see cref="Api.Features.Commands.Models.AddNewPuzzleApiRequest.DifficultyLevel"/> for details</param>
/// <param name="Solution">See <see cref="Api.Features.Commands.Models.AddNewPuzzleApiRequest.Solution"/> for details</param>
public record AddNewPuzzleApiRequest(string DifficultyLevel, string OriginalPuzzle, string Solution);
