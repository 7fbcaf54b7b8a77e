/*
 * Writes AppsUseLightTheme under the current user's Personalize key and checks the provider's
 * theme after each write.
 */
using DeepL.Utilities.Logging;
using DeepL.ViewModels.Registry;
using DeepL.ViewModels.Statistics;
using DeepL.Views.Statistics;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class UiThemeProviderTests
    {
        [Fact]
        public void UiThemeFollowsAppsUseLightTheme()
        {
            // Because the provider exists before any write, each later assertion expects UiTheme
            // to reflect the value at the moment it is read.
            var provider = new UiThemeProvider(new RegistryManager(), new Logger());
            // Opens the key for writing, or creates it, in the real user registry.
            var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\Personalize");
            key.SetValue("AppsUseLightTheme", 1);
            Assert.Equal(UiTheme.Light, provider.UiTheme);
            key.SetValue("AppsUseLightTheme", 0);
            Assert.Equal(UiTheme.Dark, provider.UiTheme);
            // A string "1" is expected to give Undefined, not Light.
            key.SetValue("AppsUseLightTheme", "1");
            Assert.Equal(UiTheme.Undefined, provider.UiTheme);
        }
    }
}
