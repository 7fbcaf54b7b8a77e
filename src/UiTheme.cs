/*
 * Theme values, plus a read-only provider contract.
 */
namespace DeepL.ViewModels.Statistics
{
    enum UiTheme
    {
        /// <summary>
        /// The zero value, so default(UiTheme) is Undefined.
        /// </summary>
        Undefined,
        Light,
        Dark
    }

    interface IUiThemeProvider
    {
        UiTheme UiTheme { get; }
    }
}
