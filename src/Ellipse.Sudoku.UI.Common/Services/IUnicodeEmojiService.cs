namespace Ellipse.Sudoku.UI.Common.Services;

public interface IUnicodeEmojiService
{
    IEnumerable<string> GetCollectionNames();

    /// <summary>The nine labels of the named collection, for the values 1-9.</summary>
    IEnumerable<string> GetCollection(string name);
}
