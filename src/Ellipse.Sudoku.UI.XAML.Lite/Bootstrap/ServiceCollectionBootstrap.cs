/*
 * Registers default services, then scanned ones, on the given collection and returns that same
 * instance for chaining.
 */
using Ellipse.Sudoku.UI.XAML.Lite.Bootstrap.ServiceCollections;
using Microsoft.Extensions.DependencyInjection;

namespace Ellipse.Sudoku.UI.XAML.Lite.Bootstrap;

public static class ServiceCollectionBootstrap
{
    public static IServiceCollection RunBootstrap(this IServiceCollection services)
    {
        services.AddDefaults().AddScanned();

        return services;
    }
}
