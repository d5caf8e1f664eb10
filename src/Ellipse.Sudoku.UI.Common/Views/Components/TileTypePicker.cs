/*
 * A picker titled for tile type, listing the given items with one selected.
 */
namespace Ellipse.Sudoku.UI.Common.Views.Components;

public class TileTypePicker : Picker
{
    public TileTypePicker(List<string> items, string selected)
    {
        Title = "Tile Type";
        ItemsSource = items;
        SelectedItem = selected;
    }
}
