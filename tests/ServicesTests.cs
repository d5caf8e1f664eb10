/*
 * Tests the query services on their own: the fixed difficulty list, three repository-backed
 * services fed by a recording fake, and the kebab-case and display-name helpers on
 * DifficultyLevel.
 */
using Ellipse.Sudoku.Services.CommonModels;
using Ellipse.Sudoku.Services.Extensions;
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.Services.Queries.QueryModels;
using Ellipse.Sudoku.Services.Queries.ResultModels;
using Ellipse.Sudoku.Services.Queries.Services;
using Xunit;

namespace Ellipse.Sudoku.Tests;

public class ServicesTests
{
	/// <summary>
	/// Returns the result given at construction and keeps the last query received, so a test can
	/// check that the service passed the query on unchanged.
	/// </summary>
	private class Repository<TQuery, TResult>(TResult result) : IQueryRepository<TQuery, TResult>
	{
		public TQuery? Received;
		public Task<TResult> Execute(TQuery query) { Received = query; return Task.FromResult(result); }
	}

	[Fact]
	public async Task DifficultyLevelsAreAllButUnknownInDeclarationOrder()
	{
		// This service takes no repository, and its list leaves out Unknown.
		var levels = await new GetAllDifficultyLevelsQueryService().Execute(new GetAllDifficultyLevelsQuery());
		Assert.Equal([DifficultyLevel.VeryEasy, DifficultyLevel.Easy, DifficultyLevel.Medium, DifficultyLevel.Hard, DifficultyLevel.VeryHard], levels);
	}

	[Fact]
	public async Task RepositoryBackedServicesHandTheQueryOnAndReturnItsAnswer()
	{
		var puzzles = new[] { new PuzzleResult(Guid.NewGuid(), 7, DifficultyLevel.Hard, "0", "1") };
		var random = new Repository<GetRandomPuzzlesQuery, IEnumerable<PuzzleResult>>(puzzles);
		var randomQuery = new GetRandomPuzzlesQuery(DifficultyLevel.Hard, 1);
		// Assert.Same shows the service returns the repository's enumerable itself.
		Assert.Same(puzzles, await new GetRandomPuzzlesQueryService(random).Execute(randomQuery));
		Assert.Equal(randomQuery, random.Received);

		var batch = new Repository<GetPuzzleBatchQuery, IEnumerable<PuzzleResult>>(puzzles);
		var batchQuery = new GetPuzzleBatchQuery(DifficultyLevel.Easy, 3, 2);
		Assert.Same(puzzles, await new GetPuzzleBatchQueryService(batch).Execute(batchQuery));
		Assert.Equal(batchQuery, batch.Received);

		// These services never parse the grid strings, so single characters are enough here.
		var daily = new DailyPuzzleResult(Guid.NewGuid(), DateTime.Today, "0", "1");
		var dailyRepository = new Repository<GetTodaysDailyPuzzleQuery, DailyPuzzleResult>(daily);
		Assert.Same(daily, await new GetTodaysDailyPuzzleQueryService(dailyRepository).Execute(new GetTodaysDailyPuzzleQuery()));
		Assert.NotNull(dailyRepository.Received);

		// The service rejects a null repository when it is constructed.
		Assert.Throws<ArgumentNullException>(() => new GetRandomPuzzlesQueryService(null!));
	}

	[Fact]
	public void KebabCaseConvertsBothWaysAndRejectsWhatIsNoMember()
	{
		Assert.Equal("very-hard", DifficultyLevel.VeryHard.ToKebabCase());
		// ToProperCase works on the text alone, turning "very-hard" into "VeryHard".
		Assert.Equal("VeryHard", "very-hard".ToProperCase());
		Assert.Equal(DifficultyLevel.VeryEasy, "very-easy".FromKebabCase<DifficultyLevel>());
		// FromKebabCase throws ArgumentException for any name that is not a member, including the
		// empty string.
		Assert.Throws<ArgumentException>(() => "extreme".FromKebabCase<DifficultyLevel>());
		Assert.Throws<ArgumentException>(() => string.Empty.FromKebabCase<DifficultyLevel>());
		Assert.Equal("Very Easy", DifficultyLevel.VeryEasy.ToDisplayName());
		Assert.Equal(string.Empty, DifficultyLevel.Unknown.ToDisplayName());
	}
}
