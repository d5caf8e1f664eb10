/*
 * Converts between PascalCase and kebab-case. ToKebabCase puts a hyphen before each uppercase
 * letter except the first and lowercases everything. ToProperCase undoes that, and FromKebabCase
 * uses it to turn text back into an enum member.
 */
using System.Text;

namespace Ellipse.Sudoku.Services.Extensions
{
	public static class StringExtensions
	{
		// Extension methods
		public static string ToKebabCase(this string str) =>
			string.Concat(str.SelectMany((c, index) =>
				char.IsUpper(c) && index != 0 ? new[] { '-', char.ToLower(c) } : new[] { char.ToLower(c) }));

		/// <summary>
		/// Only the first character and any letter right after a hyphen are uppercased; other
		/// letters keep their case, and an empty string gives an empty result.
		/// </summary>
		public static string ToProperCase(this string str)
		{
			// DECLARATIONS
			int index = 0;
			var result = new StringBuilder();
			bool isNextHyphen = false;

			// LOOP char by char.
			foreach (char c in str)
			{
				// Worked example: "very-hard" gives 'V', then "ery"; the hyphen is dropped but
				// sets the flag, so 'h' becomes 'H', giving "VeryHard".
				if (index == 0)
				{
					// ADD
					result.Append(char.ToUpper(str[0]));
					index++;
				}
				else
				{
					// SET
					if (c == '-')
					{
						// SET
						isNextHyphen = true;
						index++;
					}
					else
					{
						// ADD
						if (isNextHyphen)
						{
							result.Append(char.ToUpper(c));
							isNextHyphen = false;
						}
						else
						{
							result.Append(c);
						}
						index++;
					}
				}
			}

			// RETURN
			return result.ToString();
		}

		/// <summary>
		/// Enum.Parse throws ArgumentException when the rebuilt name matches no member.
		/// </summary>
		public static TEnum FromKebabCase<TEnum>(this string str)
			where TEnum : Enum => (TEnum)Enum.Parse(typeof(TEnum), str.ToProperCase());
	}
}
