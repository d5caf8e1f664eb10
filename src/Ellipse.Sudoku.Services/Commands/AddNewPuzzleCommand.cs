/*
 * Immutable record pairing a difficulty level with a puzzle and its solution, both held as
 * strings.
 */
using Ellipse.Sudoku.Services.CommonModels;

namespace Ellipse.Sudoku.Services.Commands;

public record AddNewPuzzleCommand(DifficultyLevel DifficultyLevel, string OriginalPuzzle, string Solution);
