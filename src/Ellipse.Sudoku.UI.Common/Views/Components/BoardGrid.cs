using Ellipse.Sudoku.Common.Queries.ResultModels;
using Ellipse.Sudoku.UI.Common.Services;

namespace Ellipse.Sudoku.UI.Common.Views.Components;

/// <summary>
/// The 9x9 board. Given cells show their value and are fixed; a tap on any other cell raises
/// OnTileTapped.
/// </summary>
public class BoardGrid : Grid
{
    private readonly List<BoardTile> tiles = [];
    private readonly string originalPuzzle;
    private readonly IGridCheckerService gridCheckerService;

    public event EventHandler<BoardTile>? OnTileTapped;

    public BoardGrid(PuzzleApiResult puzzle, List<string> emojis, IGridCheckerService gridCheckerService)
    {
        originalPuzzle = puzzle.OriginalPuzzle;
        this.gridCheckerService = gridCheckerService;
        for (var i = 0; i < 9; i++)
        {
            RowDefinitions.Add(new RowDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
        }

        for (var cell = 0; cell < 81; cell++)
        {
            var tile = new BoardTile { Value = originalPuzzle[cell] - '0' };
            tile.DisplayText = tile.Value == 0 ? string.Empty : emojis[tile.Value - 1];
            if (tile.Value == 0) tile.Clicked += (sender, args) => OnTileTapped?.Invoke(this, tile);
            tiles.Add(tile);
            this.Add(tile, cell % 9, cell / 9);
        }
    }

    public void ChangeTileType(List<string> emojis)
    {
        foreach (var tile in tiles.Where(x => x.Value != 0)) tile.DisplayText = emojis[tile.Value - 1];
    }

    /// <summary>
    /// Marks each placed tile that breaks a rule; true only when every cell holds a value and none
    /// breaks a rule.
    /// </summary>
    public bool CheckPuzzle()
    {
        var invalidCells = gridCheckerService.FindInvalidCells(tiles.Select(x => x.Value).ToList()).ToList();
        foreach (var cell in invalidCells.Where(x => originalPuzzle[x] == '0')) tiles[cell].IsInvalid = true;
        return invalidCells.Count == 0 && tiles.All(x => x.Value != 0);
    }

    public void DeselectAllTiles() => tiles.ForEach(x => x.Selected = false);
}
