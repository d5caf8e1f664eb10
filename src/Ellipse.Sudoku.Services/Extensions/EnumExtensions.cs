/*
 * Turns enum values into strings. ToKebabCase takes the member's name and runs it through the
 * string kebab-case converter. ToDisplayName reads the name from the member's DisplayAttribute.
 * Both give an empty string when no name is found.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Ellipse.Sudoku.Services.Extensions
{
	public static class EnumExtensions
	{
		// Extension methods
		public static string ToKebabCase<TEnum>(this TEnum value) =>
			value == null ? string.Empty :
			Enum.GetName(typeof(TEnum), value)?.ToKebabCase() ?? string.Empty;

		public static string ToDisplayName(this Enum value) =>
			value.GetType().GetMember(value.ToString()).First().GetCustomAttribute<DisplayAttribute>()?.GetName() ??
				string.Empty;
	}
}
