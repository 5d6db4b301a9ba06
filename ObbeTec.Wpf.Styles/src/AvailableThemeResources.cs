/*
 * Holds shared resources plus one resource set per theme type, filled with light and dark entries
 * on construction.
 */
using System.Collections.Generic;

namespace ObbeTec.Wpf.Styles
{
	internal class AvailableThemeResources
	{
		public IThemeResources CommonResources { get; set; }

		public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

		public AvailableThemeResources()
		{
			CommonResources = new CommonTheme();
			// Add throws on a repeated key.
			ThemesResources.Add(ThemeType.Light, new LightTheme());
			ThemesResources.Add(ThemeType.Dark, new DarkTheme());
		}
	}
}
