/*
 * Adds HTTP client factory services and then the AddSudokuGenerator registrations to a collection,
 * returning that same collection for chaining.
 */
using Ellipse.SudokuGenerator.Extensions;
using Microsoft.Extensions.DependencyInjection;

namespace Ellipse.Sudoku.UI.XAML.Lite.Bootstrap.ServiceCollections;

public static class DefaultServiceCollection
{
    // Register our default services
    public static IServiceCollection AddDefaults(this IServiceCollection services)
    {
        services.AddHttpClient().AddSudokuGenerator();

        return services;
    }
}
