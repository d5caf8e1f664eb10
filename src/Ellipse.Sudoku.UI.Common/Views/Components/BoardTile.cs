namespace Ellipse.Sudoku.UI.Common.Views.Components;

/// <summary>
/// A board cell; a cell that breaks a rule shows its own background colour, over the selection's.
/// </summary>
public class BoardTile : PlayerTile
{
    private bool isInvalid;

    public bool IsInvalid
    {
        get => isInvalid;
        set
        {
            isInvalid = value;
            UpdateBackground();
        }
    }

    protected override void UpdateBackground()
    {
        if (IsInvalid) BackgroundColor = Colors.LightPink;
        else base.UpdateBackground();
    }
}
