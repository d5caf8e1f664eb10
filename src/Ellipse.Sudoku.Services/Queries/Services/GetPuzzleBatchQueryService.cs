/*
 * Answers the puzzle-batch query by handing it unchanged to an injected repository and returning
 * that repository's puzzle results. A null repository is rejected with ArgumentNullException at
 * construction.
 */
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;

namespace Ellipse.Sudoku.Services.Queries.Services
{
	/// <summary>
	/// No mapping or filtering happens here, and repository exceptions surface through the await.
	/// </summary>
	public class GetPuzzleBatchQueryService :
		IQueryService<GetPuzzleBatchQuery, IEnumerable<PuzzleResult>>
	{
		// State Management
		private readonly IQueryRepository<GetPuzzleBatchQuery, IEnumerable<PuzzleResult>> getPuzzleBatchQueryRepository;

		// Constructor
		public GetPuzzleBatchQueryService(
			IQueryRepository<GetPuzzleBatchQuery, IEnumerable<PuzzleResult>> getPuzzleBatchQueryRepository) =>
				this.getPuzzleBatchQueryRepository = getPuzzleBatchQueryRepository ??
					throw new ArgumentNullException(nameof(getPuzzleBatchQueryRepository));

		// Primary methods
		public async Task<IEnumerable<PuzzleResult>> Execute(GetPuzzleBatchQuery query) =>
			await getPuzzleBatchQueryRepository.Execute(query);
	}
}
