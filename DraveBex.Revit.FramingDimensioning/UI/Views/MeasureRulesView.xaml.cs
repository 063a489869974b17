/*
 * WPF user control for a list of measure rules, laid out in XAML and loaded when constructed.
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
/// Interaction logic for MeasureRulesView.xaml
/// </summary>
public partial class MeasureRulesView: UserControl
{
    public MeasureRulesView()
    {
        // Loads the XAML; anything placed after this call can rely on the named elements existing.
        this.InitializeComponent();
    }
}
