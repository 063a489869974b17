/*
 * Builds a registry of theme resources: one shared common theme plus light and dark themes keyed
 * by ThemeType.
 */
namespace DraveBex.Wpf.Styles;

class AvailableThemeResources
{
	public IThemeResources? CommonResources { get; set; }
	public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

	public AvailableThemeResources()
	{
		CommonResources = new CommonTheme();

		// Add throws on a repeated key, so each ThemeType maps to exactly one theme.
		ThemesResources.Add(ThemeType.Light, new LightTheme());
		ThemesResources.Add(ThemeType.Dark, new DarkTheme());
	}
}
