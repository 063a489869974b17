namespace DraveBex.Wpf.Extensions.Base;

public class ViewModelBaseWithUIValidation : ViewModelBase { }
