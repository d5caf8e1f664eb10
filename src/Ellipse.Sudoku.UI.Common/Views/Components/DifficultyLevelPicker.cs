/*
 * A picker titled for difficulty, filled with the given names and opened on the selected one.
 */
namespace Ellipse.Sudoku.UI.Common.Views.Components;

public class DifficultyLevelPicker : Picker
{
    public DifficultyLevelPicker(List<string> items, string selected)
    {
        Title = "Difficulty Level";
        ItemsSource = items;
        SelectedItem = selected;
    }
}
