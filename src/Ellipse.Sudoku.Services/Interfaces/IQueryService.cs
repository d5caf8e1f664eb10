namespace Ellipse.Sudoku.Services.Interfaces
{
	/// <summary>
	/// A service that answers one kind of query.
	/// </summary>
	public interface IQueryService<TQuery, TResult>
	{
		Task<TResult> Execute(TQuery query);
	}
}
