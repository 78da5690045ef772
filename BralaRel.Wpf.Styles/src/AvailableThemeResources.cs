/*
 * Holds a shared resource set and a per-theme lookup, filled at construction with light and dark
 * entries.
 */
using System.Collections.Generic;

namespace BralaRel.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each ThemeType gets one entry.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
