/*
 * Reports whether apps should use a light or dark theme by reading the AppsUseLightTheme value
 * under the Windows personalization registry key, falling back to Undefined when it is absent,
 * non-integer or unreadable.
 */
using System;
using DeepL.ViewModels.Registry;
using DeepL.ViewModels.Statistics;
using DeepL.Utilities.Logging;

namespace DeepL.Views.Statistics
{
    class UiThemeProvider : IUiThemeProvider
    {
        private static readonly string themeKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\Personalize";
        private readonly IRegistryKeyInfo themeKeyInfo;
        private readonly ILogger logger;


        public UiTheme UiTheme => DetectUiTheme();

        public UiThemeProvider(IRegistryManager registryManager, ILogger logger)
        {
            this.logger                     = logger;
            // Only the key descriptor is resolved here; the key itself is opened on each
            // detection.
            themeKeyInfo                    = registryManager.Get(themeKey, RegistrySpace.Local);
        }

        private UiTheme DetectUiTheme()
        {
            // We read the value from registry every time we request the theme a value because there
            // is no easy way to find out if the theme changed.
            try
            {
                var registryKey = themeKeyInfo.OpenKey();
                var theme       = registryKey?.GetValue("AppsUseLightTheme");
                // Only the integer 1 maps to Light, so 0 or any other integer gives Dark; a null
                // key or missing value yields Undefined.
                if (theme is int appsUseLightTheme)
                    return appsUseLightTheme == 1 ? UiTheme.Light : UiTheme.Dark;
                return UiTheme.Undefined;
            }
            catch (Exception exception)
            {
                // Failures are logged and swallowed, so callers get Undefined instead of an
                // exception.
                logger.Warning("Could not determine current Ui theme: {Exception}", exception);
                return UiTheme.Undefined;
            }
        }
    }
}
