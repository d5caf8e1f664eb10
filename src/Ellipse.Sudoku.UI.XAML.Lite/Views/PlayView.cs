using Ellipse.Sudoku.Common.Queries.ResultModels;
using Ellipse.Sudoku.Services.Extensions;
using Ellipse.Sudoku.UI.Common.Models;
using Ellipse.Sudoku.UI.Common.Services;
using Ellipse.Sudoku.UI.Common.Views;
using Ellipse.Sudoku.UI.Common.Views.Components;
using Ellipse.SudokuGenerator;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using DifficultyLevelApiRequest = Ellipse.Sudoku.Common.Queries.QueryModels.DifficultyLevelApiRequest;

namespace Ellipse.Sudoku.UI.XAML.Lite.Views;

/// <summary>
/// Main game page: shows a loading view at once, then builds the board, tray, pickers and buttons
/// on a background task.
/// </summary>
public class PlayView : ContentPage
{
    private readonly IPuzzleService puzzleService;
    private readonly IUnicodeEmojiService emojiService;
    private PlayerTile? currentSelectedPlayerTile;
    private BoardTile? currentSelectedBoardTile;
    private string puzzleId;
    private StackLayout gameLayout;
    private PuzzleApiResult currentPuzzle;
    private string currentTileType = "Classic Sudoku";
    private string currentDifficultyLevel = "Very Easy";
    private readonly IGridCheckerService gridCheckerService;
    private BoardGrid boardGrid;
    private bool gameComplete = false;
    private PlayerGrid playerGrid;
    private Label puzzleLabel;

    public PlayView()
    {
        this.Content = new Loading();
        
        // Services come from the static provider because the shell creates this page from a
        // DataTemplate and cannot inject them.
        puzzleService = MauiProgram.ServiceProvider.GetRequiredService<IPuzzleService>();
        emojiService = MauiProgram.ServiceProvider.GetRequiredService<IUnicodeEmojiService>();
        gridCheckerService = MauiProgram.ServiceProvider.GetRequiredService<IGridCheckerService>();

        // Fetching the puzzle and difficulty levels happens off the UI thread; only the final swap
        // of Content, or the error that stopped it, is marshalled back.
        Task.Run(async () =>
        {
            // Fields read below (puzzleId, boardGrid, playerGrid) are set by this call, so it must
            // run before the label and pickers are built.
            gameLayout = await RefreshPuzzle(true);

            puzzleLabel = new Label
            {
                Text = "Puzzle " + puzzleId,
                FontSize = 30,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness{Bottom = 10}
            };
            
            var pageLayout = new StackLayout{VerticalOptions = LayoutOptions.Start};
            pageLayout.Add(new AdsView());
            pageLayout.Add(puzzleLabel);
            
            var tileTypes = emojiService.GetCollectionNames();

            var tileTypePicker = new TileTypePicker(tileTypes.ToList(), currentTileType);
            tileTypePicker.SelectedIndexChanged += (sender, args) =>
            {
                if (sender is TileTypePicker picker)
                {
                    var tileType = picker.SelectedItem as string;
                    if (string.IsNullOrWhiteSpace(tileType)) return;
                    currentTileType = tileType;
                    var emojis = emojiService.GetCollection(currentTileType).ToList();
                    // Both grids are restyled in place, so a tile style change keeps the player's
                    // progress on the board.
                    this.boardGrid.ChangeTileType(emojis);
                    this.playerGrid.ChangeTileType(emojis);
                }
            };

            var difficultyLevels = await puzzleService.GetDifficultyLevels();
            var difficultyLevelPicker = new DifficultyLevelPicker(difficultyLevels.ToList(), currentDifficultyLevel);
            difficultyLevelPicker.SelectedIndexChanged += (sender, args) =>
            {
                if (sender is DifficultyLevelPicker picker)
                {
                    var difficultyLevel = picker.SelectedItem as string;
                    if (string.IsNullOrWhiteSpace(difficultyLevel)) return;
                    currentDifficultyLevel = difficultyLevel;
                    // A difficulty change always fetches a new puzzle and discards the current
                    // board.
                    UpdateGameLayout(true);
                }
            };

            var selectLayout = new HorizontalStackLayout
            {
                difficultyLevelPicker,
                tileTypePicker
            };
            selectLayout.HorizontalOptions = LayoutOptions.Center;
            selectLayout.Spacing = 20;
            pageLayout.Add(selectLayout);
            
            pageLayout.Add(gameLayout);
            
            var newPuzzleButton = new Button{Text = "Next Puzzle",WidthRequest = 150};
            newPuzzleButton.Clicked += this.OnNewGameClick;

            var checkPuzzleButton = new Button{Text = "Check Puzzle",WidthRequest = 150};
            checkPuzzleButton.Clicked += CheckPuzzleButtonOnClicked;
            
            var gameButtons = new HorizontalStackLayout()
            {
                checkPuzzleButton,
                newPuzzleButton
            };
            gameButtons.HorizontalOptions = LayoutOptions.Center;
            gameButtons.Spacing = 10;
            gameButtons.Margin = new Thickness{Top = 20, Bottom = 20};
            pageLayout.Add(gameButtons);

            // Content can only be replaced on the main thread; until then the Loading view stays
            // on screen.
            await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    var scroll = new ScrollView
                    {
                        Content = pageLayout,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill
                    };
                    this.Content = scroll;
                    return scroll;
                }
            );
        }).ContinueWith(failed => MainThread.BeginInvokeOnMainThread(() =>
            this.Content = new Label { Text = failed.Exception!.GetBaseException().Message }), TaskContinuationOptions.OnlyOnFaulted);
    }

    /// <summary>
    /// Checks whether the current puzzle is complete or not.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void CheckPuzzleButtonOnClicked(object sender, EventArgs e)
    {
        // The result is kept in gameComplete so that Next Puzzle skips its confirmation prompt
        // after a solved board.
        gameComplete = this.boardGrid.CheckPuzzle(); 
        // Gives the player half a second to see the check result before the selection is cleared.
        await Task.Delay(500);
        this.boardGrid.DeselectAllTiles();

        if (!gameComplete) return;
        
        var completeView = new CompleteView();
        completeView.OnNextPuzzle += (o, args) =>
        {
            UpdateGameLayout(true);

        };
        await this.Navigation.PushAsync(completeView);
    }

    /// <summary>
    /// The async method to be called when the new puzzle button is clicked.  If the current game has not been
    /// completed then it will prompt the user if they are sure if they want to generate a new puzzle or continue.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public async void OnNewGameClick(object sender, EventArgs args)
    {
        // No prompt once the puzzle has been solved, as there is no progress to lose.
        if (!gameComplete)
        {
            var response = await this.DisplayAlert("Are you sure?",
                "You will lose any progress in the current puzzle.", "Yes", "No");
            if (!response) return;
        }

        UpdateGameLayout(true);
    }
    
    /// <summary>
    /// This will faster the refreshing of the page by batching the removal of elements on the current page and
    /// displaying a loading modal while waiting.  The page will then be updated once async operation finishes.
    /// </summary>
    /// <param name="newPuzzle">True to generate a new puzzle or false to just reset the board.</param>
    private void UpdateGameLayout(bool newPuzzle)
    {
        // The loading view takes the old layout's height so the page does not jump while the next
        // puzzle loads.
        var layoutHeight = gameLayout.Height;
        var loading = new Loading{HeightRequest = layoutHeight};
        //Batch together updates without having the UI update each element removed
        this.gameLayout.BatchBegin();
        this.gameLayout.Clear();
        this.gameLayout.Add(loading);
        this.gameLayout.BatchCommit();

        // The new board and tray are built in the background and swapped in on the main thread in
        // one batch.
        Task.Run(async () =>
        {
            //We'll wait for the puzzle to be retrieved from the API and then update the screen. 
            var newGame = await RefreshPuzzle(newPuzzle);

            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                this.gameLayout.BatchBegin();
                this.gameLayout.Clear();
                foreach (var view in newGame)
                {
                    this.gameLayout.Add(view);
                }
                this.gameLayout.BatchCommit();
                puzzleLabel.Text = "Puzzle " + puzzleId;
            });
        }).ContinueWith(failed => MainThread.BeginInvokeOnMainThread(() =>
        {
            this.gameLayout.Clear();
            this.gameLayout.Add(new Label { Text = failed.Exception!.GetBaseException().Message });
        }), TaskContinuationOptions.OnlyOnFaulted);
    }
    
    /// <summary>
    /// Will update or initialize a new board and player grid.
    /// </summary>
    /// <param name="generateNewPuzzle">True to generate a new puzzle or false to just reset the board.</param>
    /// <returns></returns>
    private async Task<StackLayout> RefreshPuzzle(bool generateNewPuzzle)
    {
        // With false, currentPuzzle and puzzleId are reused and only the board and tray are
        // rebuilt.
        if (generateNewPuzzle)
        {
            // The display name is turned into a request value, e.g. "Very Easy" becomes
            // "VeryEasy", then kebab case, then parsed as a DifficultyLevelApiRequest.
            var input = currentDifficultyLevel.Replace(" ", string.Empty).ToKebabCase();
            // One puzzle is requested and First() takes it, so an empty result throws here.
            currentPuzzle = (await puzzleService.GetNextPuzzle(input.FromKebabCase<DifficultyLevelApiRequest>(), 1)).First();

            //Pad the index to be a stadard 8 digit number which we will use as the puzzle Id that is displayed
            puzzleId = currentPuzzle.Index.ToString().PadLeft(8,'0');
            gameComplete = false;
        }

        var emojis = emojiService.GetCollection(currentTileType).ToList();

        // A new grid replaces the old one on every call, so its tap handler is attached again
        // below and no tile of the old grids stays selected.
        currentSelectedPlayerTile = null;
        currentSelectedBoardTile = null;
        boardGrid = new BoardGrid(currentPuzzle, emojis, gridCheckerService);
        boardGrid.OnTileTapped += (sender, tile)  =>
        {
            //Handles switching of the values within the tiles as they're swapped from the player grid to the actual board.
            if (currentSelectedPlayerTile != null)
            {
                // Placing from the tray copies the value and leaves the tray tile in place, so one
                // tray tile can fill any number of cells.
                tile.Value = currentSelectedPlayerTile.Value;
                tile.DisplayText = currentSelectedPlayerTile.DisplayText;
                tile.Selected = false;
                currentSelectedPlayerTile.Selected = false;
                currentSelectedPlayerTile = null;
                currentSelectedBoardTile = null;
            }
            //If a tile has already been selected on the board grid then it value will be swapped with the new tile
            else if (currentSelectedBoardTile != null)
            {
                tile.Value = currentSelectedBoardTile.Value;
                tile.DisplayText = currentSelectedBoardTile.DisplayText;
                tile.Selected = false;
                // Moving to another board cell empties the source cell; value 0 marks an empty cell.
                // A second tap on the selected cell only deselects it.
                if (currentSelectedBoardTile != tile)
                {
                    currentSelectedBoardTile.DisplayText = string.Empty;
                    currentSelectedBoardTile.Value = 0;
                }
                currentSelectedBoardTile = null;
                currentSelectedPlayerTile = null;
            }
            else
            {
                //If the tile is invalid then this is used to reset the style
                if (tile.IsInvalid)
                {
                    // A tap on a cell marked invalid only clears the mark and does not select it.
                    tile.IsInvalid = false;
                    return;
                }

                //Sets the new selected tile 
                tile.Selected = true;
                currentSelectedBoardTile = tile;
            }
        };

        playerGrid = new PlayerGrid(emojis);
        // A second tray tap always clears the selection, whichever tray tile is tapped, so
        // switching tiles takes two taps.
        playerGrid.OnTileTapped += (sender, tile) =>
        {
            //Toggles the tile's Selected property.  
            if (currentSelectedPlayerTile != null)
            {
                tile.Selected = false;
                currentSelectedPlayerTile = null;
            }
            else
            {
                currentSelectedPlayerTile = tile;
            }
        };

        //Layout to arrange the two board and player grids one on top of each other
        var gameLayout = new StackLayout();
        gameLayout.Add(boardGrid);
        gameLayout.Add(playerGrid);
        gameLayout.Padding = new Thickness(5);
        gameLayout.Spacing = 40;
        gameLayout.HorizontalOptions = LayoutOptions.Center;
        gameLayout.VerticalOptions = LayoutOptions.Center;
        
        return gameLayout;
    }
}
