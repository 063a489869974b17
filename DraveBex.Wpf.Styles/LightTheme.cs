namespace DraveBex.Wpf.Styles;

class LightTheme : IThemeResources { }
