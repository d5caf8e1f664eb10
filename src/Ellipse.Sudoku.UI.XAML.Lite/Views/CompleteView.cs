/*
 * Builds a completion page in code, with a tick image, a congratulation label and two buttons
 * stacked in a vertically centred column. Both buttons remove the page from the navigation stack.
 * Only the next-puzzle button then raises OnNextPuzzle so subscribers can react.
 */
using Button = Microsoft.Maui.Controls.Button;
using Color = Microsoft.Maui.Graphics.Color;
using HorizontalStackLayout = Microsoft.Maui.Controls.HorizontalStackLayout;
using VerticalStackLayout = Microsoft.Maui.Controls.VerticalStackLayout;

namespace Ellipse.Sudoku.UI.XAML.Lite.Views;

public class CompleteView : ContentPage
{
    /// <summary>
    /// Raised after the page has removed itself, with the clicked button as sender; the
    /// null-conditional invoke means nothing happens when there are no subscribers.
    /// </summary>
    public event EventHandler
        OnNextPuzzle;

    public CompleteView()
    {
        this.Opacity = 1;
        var backButton = new Button{Text = "Back", WidthRequest = 150};
        backButton.Clicked += (sender, args) =>
        {
            this.Navigation.RemovePage(this);
        };
        var nextPuzzleButton = new Button{Text = "Next Puzzle?", WidthRequest = 150};
        nextPuzzleButton.Clicked += (sender, args) =>
        {
            Navigation.RemovePage(this); 
            OnNextPuzzle?.Invoke(sender,args);
        };
        
        var container = new VerticalStackLayout{VerticalOptions = LayoutOptions.Center,Spacing = 30};
        
        container.Children.Add(new Image{Source = ImageSource.FromFile("green_tick.svg")});
        container.Children.Add(new Label{
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions =  LayoutOptions.Center,
            Text = "Yay, you did it!",
            FontSize = 20});
        container.Children.Add(nextPuzzleButton);
        container.Children.Add(backButton);

        this.Content = container;
    }
}
