using Ellipse.Sudoku.Services;
using Ellipse.Sudoku.Services.Interfaces;
using Ellipse.Sudoku.UI.Common.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Ellipse.Sudoku.UI.XAML.Lite.Bootstrap.ServiceCollections;

/// <summary>
/// Registers the services part's query services and the UI common services and repository, each as
/// the interfaces it implements.
/// </summary>
public static class ScannedServiceCollection
{
    public static IServiceCollection AddScanned(this IServiceCollection services) =>
        services.Scan(scan => scan
            .FromAssemblyOf<AssemblyHook>()
            .AddClasses(classes => classes.AssignableTo(typeof(IQueryService<,>)))
            .AsImplementedInterfaces()
            .FromAssemblyOf<PuzzleService>()
            .AddClasses(classes => classes.InNamespaceOf<PuzzleService>())
            .AsImplementedInterfaces());
}
