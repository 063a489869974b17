/*
 * WPF user control whose content and bindings are declared in XAML; the constructor only loads
 * that markup.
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
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView: UserControl
{
    public MeasureDetailsView()
    {
        // Loads the XAML markup and connects its named elements; removing it leaves the control
        // blank.
        this.InitializeComponent();
    }
}
