/*
 * Returns the daily puzzle by passing the query straight to an injected repository and awaiting
 * its single result. A null repository is refused in the constructor with ArgumentNullException.
 */
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;

namespace Ellipse.Sudoku.Services.Queries.Services
{
	/// <summary>
	/// Any failure in the repository call propagates unchanged to the caller.
	/// </summary>
	public class GetTodaysDailyPuzzleQueryService :
		IQueryService<GetTodaysDailyPuzzleQuery,DailyPuzzleResult>
	{
		// State Management
		private readonly IQueryRepository<GetTodaysDailyPuzzleQuery, DailyPuzzleResult> getTodaysDailyPuzzleQueryRepository;

		// Constructor
		public GetTodaysDailyPuzzleQueryService(
			IQueryRepository<GetTodaysDailyPuzzleQuery, DailyPuzzleResult> getTodaysDailyPuzzleQueryRepository) =>
				this.getTodaysDailyPuzzleQueryRepository = getTodaysDailyPuzzleQueryRepository ??
					throw new ArgumentNullException(nameof(getTodaysDailyPuzzleQueryRepository));
		// Primary methods
		public async Task<DailyPuzzleResult> Execute(GetTodaysDailyPuzzleQuery query) =>
			await getTodaysDailyPuzzleQueryRepository.Execute(query);
	}
}
