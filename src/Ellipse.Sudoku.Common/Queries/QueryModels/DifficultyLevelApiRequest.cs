namespace Ellipse.Sudoku.Common.Queries.QueryModels;

/// <summary>
/// The difficulty level a puzzle is requested at; the members carry the names of the services'
/// DifficultyLevel, so one converts to the other through their kebab-case names.
/// </summary>
public enum DifficultyLevelApiRequest
{
	Unknown,
	VeryEasy,
	Easy,
	Medium,
	Hard,
	VeryHard
}
