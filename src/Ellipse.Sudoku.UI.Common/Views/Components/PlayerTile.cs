namespace Ellipse.Sudoku.UI.Common.Views.Components;

/// <summary>
/// A tile shows its DisplayText; a selected tile has a background colour of its own.
/// </summary>
public class PlayerTile : Button
{
    private bool selected;

    public int Value { get; set; }

    public string DisplayText
    {
        get => Text;
        set => Text = value;
    }

    public bool Selected
    {
        get => selected;
        set
        {
            selected = value;
            UpdateBackground();
        }
    }

    protected virtual void UpdateBackground() => BackgroundColor = Selected ? Colors.LightBlue : null;
}
