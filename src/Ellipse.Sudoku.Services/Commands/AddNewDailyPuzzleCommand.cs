/*
 * Immutable record carrying a daily puzzle and its solution as two strings, without a difficulty
 * level.
 */
namespace Ellipse.Sudoku.Services.Commands;

public record AddNewDailyPuzzleCommand(string OriginalPuzzle, string Solution);
