using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;

namespace Ellipse.Sudoku.Services.Queries.Services
{
	/// <summary>
	/// Passes the random-puzzles query to the repository unchanged; choosing at random is left to
	/// the repository. A null repository is rejected when the service is built.
	/// </summary>
	public class GetRandomPuzzlesQueryService :
		IQueryService<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>>
	{
		// State Management
		private readonly IQueryRepository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>> getNextPuzzleQueryRepository;

		// Constructor
		public GetRandomPuzzlesQueryService(
			IQueryRepository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>> getNextPuzzleQueryRepository) =>
				this.getNextPuzzleQueryRepository = getNextPuzzleQueryRepository ??
					throw new ArgumentNullException(nameof(getNextPuzzleQueryRepository));

		// Primary methods
		public async Task<IEnumerable<PuzzleResult>> Execute(GetRandomPuzzlesQuery query) =>
			await getNextPuzzleQueryRepository.Execute(query);
	}
}
