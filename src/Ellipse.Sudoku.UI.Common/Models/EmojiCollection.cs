namespace Ellipse.Sudoku.UI.Common.Models;

/// <summary>
/// A named set of nine tile labels; the label at index i shows the value i + 1.
/// </summary>
public record EmojiCollection(string Name, IReadOnlyList<string> Emojis);
