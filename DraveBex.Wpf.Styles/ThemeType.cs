namespace DraveBex.Wpf.Styles;

enum ThemeType
{
	Light,
	Dark
}
