using System.Windows;
using DraveBex.Wpf.Extensions.Base;

namespace DraveBex.BimTreeCore.ViewModels.BIM;

/// <summary>
/// The model of the Quick Hide view.
/// </summary>
public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
{
    /// <summary>
    /// The view that shows this model; with none, the model starts as soon as it is set.
    /// </summary>
    public FrameworkElement ParentView { get; set; }
}
