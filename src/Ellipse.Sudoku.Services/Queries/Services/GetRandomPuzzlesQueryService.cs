/*
 * Answers the random-puzzles query by forwarding it to an injected repository and awaiting its
 * puzzle results. The repository must be non-null at construction, or ArgumentNullException is
 * thrown.
 */
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;

namespace Ellipse.Sudoku.Services.Queries.Services
{
	/// <summary>
	/// The repository decides how many puzzles come back and how they are chosen; this class adds
	/// no logic.
	/// </summary>
	public class GetRandomPuzzlesQueryService :
		IQueryService<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>>
	{
		// State Management
		private readonly IQueryRepository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>> getRandomPuzzlesQueryRepository;

		// Constructor
		public GetRandomPuzzlesQueryService(
			IQueryRepository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>> getRandomPuzzlesQueryRepository) =>
				this.getRandomPuzzlesQueryRepository = getRandomPuzzlesQueryRepository ??
					throw new ArgumentNullException(nameof(getRandomPuzzlesQueryRepository));

		// Primary methods
		public async Task<IEnumerable<PuzzleResult>> Execute(GetRandomPuzzlesQuery query) =>
			await getRandomPuzzlesQueryRepository.Execute(query);
	}
}
