/*
 * Declares what the UI asks for: difficulty names for the picker, and a batch of puzzles at one
 * level.
 */
using Ellipse.Sudoku.Common.Queries.QueryModels;
using Ellipse.Sudoku.Common.Queries.ResultModels;

namespace Ellipse.Sudoku.UI.Common.Services;

public interface IPuzzleService
{
    /// <summary>The display names of the difficulty levels.</summary>
    Task<IEnumerable<string>> GetDifficultyLevels();

    /// <summary>
    /// Returns the puzzles found at the level; numberToReturn is how many are asked for.
    /// </summary>
    Task<IEnumerable<PuzzleApiResult>> GetNextPuzzle(DifficultyLevelApiRequest difficultyLevel, int numberToReturn);
}
