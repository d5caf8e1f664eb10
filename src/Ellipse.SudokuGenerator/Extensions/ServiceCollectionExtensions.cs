using Ellipse.SudokuGenerator.Services.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace Ellipse.SudokuGenerator.Extensions;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Registers the solver and the generator under their contracts.
    /// </summary>
    public static IServiceCollection AddSudokuGenerator(this IServiceCollection services) =>
        services.AddSingleton<ISudokuSolver, SudokuSolver>()
            .AddSingleton<ISudokuGenerator, SudokuPuzzleGenerator>();
}
