using System;

namespace DraveBex.Wpf.Extensions.Base;

/// <summary>
/// The base of the views' models: the view calls ViewLoaded and CanClose, and closes itself when the
/// model raises Close through CloseView.
/// </summary>
public class ViewModelBase
{
    public event Action<bool> Close;

    public virtual void ViewLoaded() { }

    public virtual bool CanClose(object parameter) => true;

    public void CloseView(bool result) => Close?.Invoke(result);
}
