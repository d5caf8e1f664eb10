namespace Ellipse.Sudoku.UI.Common.Views;

/// <summary>
/// A running activity indicator, shown while a puzzle is made.
/// </summary>
public class Loading : ContentView
{
    public Loading()
    {
        Content = new ActivityIndicator { IsRunning = true };
    }
}
