namespace DraveBex.Wpf.Styles;

class DarkTheme : IThemeResources { }
