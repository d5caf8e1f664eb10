namespace Ellipse.Sudoku.UI.Common.Views.Components;

/// <summary>
/// The tray of nine tiles, values 1-9. A tap selects the tapped tile alone, then raises OnTileTapped.
/// </summary>
public class PlayerGrid : Grid
{
    private readonly List<PlayerTile> tiles = [];

    public event EventHandler<PlayerTile>? OnTileTapped;

    public PlayerGrid(List<string> emojis)
    {
        for (var value = 1; value <= 9; value++)
        {
            var tile = new PlayerTile { Value = value, DisplayText = emojis[value - 1] };
            tile.Clicked += (sender, args) =>
            {
                tiles.ForEach(x => x.Selected = x == tile);
                OnTileTapped?.Invoke(this, tile);
            };
            tiles.Add(tile);
            ColumnDefinitions.Add(new ColumnDefinition());
            this.Add(tile, value - 1);
        }
    }

    public void ChangeTileType(List<string> emojis) => tiles.ForEach(x => x.DisplayText = emojis[x.Value - 1]);
}
