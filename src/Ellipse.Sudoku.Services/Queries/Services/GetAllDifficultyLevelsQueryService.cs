/*
 * Lists every DifficultyLevel value except Unknown, in the order Enum.GetValues returns them, as
 * an already-completed task. The query argument is ignored and no repository is used.
 */
using Ellipse.Sudoku.Services.CommonModels;
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;

namespace Ellipse.Sudoku.Services.Queries.Services
{
	public class GetAllDifficultyLevelsQueryService :
		IQueryService<GetAllDifficultyLevelsQuery, IEnumerable<DifficultyLevel>>
	{
		// Primary methods
		public Task<IEnumerable<DifficultyLevel>> Execute(GetAllDifficultyLevelsQuery query) =>
			Task.FromResult(Enum.GetValues(typeof(DifficultyLevel))
				.Cast<DifficultyLevel>()
				.Where(x => x != DifficultyLevel.Unknown));
	}
}
