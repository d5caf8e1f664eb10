namespace Ellipse.Sudoku.Services.Interfaces
{
	/// <summary>
	/// The store a query service reads one kind of query from.
	/// </summary>
	public interface IQueryRepository<TQuery, TResult>
	{
		Task<TResult> Execute(TQuery query);
	}
}
