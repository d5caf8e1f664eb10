/*
 * The Android application entry point, which hands the app's MAUI setup to MauiProgram.
 */
using Android.App;
using Android.Runtime;

namespace Ellipse.Sudoku.UI.XAML.Lite
{
    /// <summary>
    /// This attribute marks the class as the Android application.
    /// </summary>
    [Application]
    public class MainApplication : MauiApplication
    {
        public MainApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
    }
}
