namespace BralaRel.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }

    internal interface IThemeResources
    {
    }

    internal class CommonTheme : IThemeResources
    {
    }

    internal class LightTheme : IThemeResources
    {
    }

    internal class DarkTheme : IThemeResources
    {
    }
}
