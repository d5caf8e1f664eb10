/*
 * Builds the MAUI app by registering services and setting the app type, fonts and the ad view
 * handler. It then keeps the built service provider in a static property for later lookups.
 */
using Android.App;
using Ellipse.Sudoku.UI.XAML.Lite.Bootstrap;
using Ellipse.Sudoku.UI.XAML.Lite.Views;
using Ellipse.SudokuGenerator.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Compatibility.Hosting;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace Ellipse.Sudoku.UI.XAML.Lite
{
    public static class MauiProgram
    {
        public static IServiceProvider ServiceProvider
        { get; set; }

        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();

            // Services registration
            _ = ServiceCollectionBootstrap.RunBootstrap(builder.Services);

            // Services are already registered on builder.Services at this point, so they are part
            // of the container that Build creates.
            builder
                .UseMauiApp<App>()
                .ConfigureFonts(fonts =>
                {
                    fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                    fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                })
                .UseMauiCompatibility()
                .ConfigureMauiHandlers(handlers =>
                {
                    // Maps AdsView to the compatibility renderer, which relies on the
                    // UseMauiCompatibility call above.
                    handlers.AddHandler(typeof(AdsView), typeof(AndroidAdsViewRenderer));
                });

            var result = builder.Build();
            // ServiceProvider stays null until CreateMauiApp has run.
            ServiceProvider = result.Services;
            return result;
        }
    }
}
