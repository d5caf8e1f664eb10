/*
 * Keeps a fixed list of tile label sets and looks them up by name.
 */
using Ellipse.Sudoku.UI.Common.Models;

namespace Ellipse.Sudoku.UI.Common.Services;

public class UnicodeEmojiService : IUnicodeEmojiService
{
    /// <summary>
    /// Names must stay unique, since the lookup takes the first match.
    /// </summary>
    private static readonly EmojiCollection[] Collections =
    [
        new("Classic Sudoku", ["1", "2", "3", "4", "5", "6", "7", "8", "9"]),
        new("Animals", ["🐶", "🐱", "🐭", "🐰", "🦊", "🐻", "🐼", "🐨", "🐯"]),
        new("Fruit", ["🍎", "🍐", "🍊", "🍋", "🍌", "🍉", "🍇", "🍓", "🍒"]),
        new("Faces", ["😀", "😂", "😍", "😎", "🤔", "😴", "😡", "😱", "🤠"])
    ];

    public IEnumerable<string> GetCollectionNames() => Collections.Select(x => x.Name);

    /// <summary>
    /// First throws InvalidOperationException when no collection has the name, and the name
    /// comparison is case-sensitive.
    /// </summary>
    public IEnumerable<string> GetCollection(string name) => Collections.First(x => x.Name == name).Emojis;
}
