/*
 * WPF user control for a section of measure details, declared in XAML; construction loads that
 * markup and the class adds no behavior here.
 */
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.TextFormatting;

namespace DraveBex.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsSectionView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
    public MeasureDetailsSectionView()
    {
        // Has to run before any element named in the XAML is read, since those fields stay null
        // until it does.
        this.InitializeComponent();
    }
}
