/*
 * Declares the Android launcher activity that hosts the MAUI app and starts under the splash
 * theme.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Ellipse.Sudoku.UI.XAML.Lite
{
    /// <summary>
    /// The listed configuration changes go to the running activity instead of making Android
    /// recreate it.
    /// </summary>
    [Activity(
        Theme = "@style/Maui.SplashTheme",
        MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
    public class MainActivity : MauiAppCompatActivity
    {
    }
}
