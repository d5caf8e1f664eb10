using System.ComponentModel.DataAnnotations;

namespace Ellipse.Sudoku.Services.CommonModels
{
	/// <summary>
	/// The difficulty levels of a puzzle; the display name is what the difficulty picker shows.
	/// </summary>
	public enum DifficultyLevel
	{
		Unknown,
		[Display(Name = "Very Easy")] VeryEasy,
		[Display(Name = "Easy")] Easy,
		[Display(Name = "Medium")] Medium,
		[Display(Name = "Hard")] Hard,
		[Display(Name = "Very Hard")] VeryHard
	}
}
