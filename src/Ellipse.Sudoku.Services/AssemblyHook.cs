/*
 * Declares an empty public class with no members, fields or behaviour.
 */
namespace Ellipse.Sudoku.Services
{
	public class AssemblyHook
	{
	}
}
