/*
 * Prints the theme that a provider reports from the current user's registry, logging to the
 * console.
 */
using System;
using DeepL.ViewModels.Registry;
using DeepL.Utilities.Logging;

namespace DeepL.Views.Statistics
{
    static class Program
    {
        static void Main() => Console.WriteLine(new UiThemeProvider(new RegistryManager(), new Logger()).UiTheme);
    }
}
