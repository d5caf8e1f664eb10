/*
 * An empty view whose constructor only sets a white background.
 */
namespace Ellipse.Sudoku.UI.XAML.Lite.Views;

public class AdsView : View
{
    public AdsView()
    {
        this.Background = Brush.White;
    }
}
