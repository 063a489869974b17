namespace DraveBex.Wpf.Styles;

class CommonTheme : IThemeResources { }
