/*
 * Code-behind for a WPF user control showing measure rule details; all layout sits in XAML, which
 * is loaded at construction.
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
/// Interaction logic for MeasureRuleDetailsView.xaml
/// </summary>
public partial class MeasureRuleDetailsView: UserControl
{
    public MeasureRuleDetailsView()
    {
        // Creates the controls declared in the XAML; they do not exist before this call.
        this.InitializeComponent();
    }
}
