/*
 * WPF user control whose layout is defined in its XAML markup; this code-behind only loads that
 * markup when an instance is created.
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
/// Interaction logic for MeasureConfigurationSelectionView.xaml
/// </summary>
public partial class MeasureConfigurationSelectionView: UserControl
{
    public MeasureConfigurationSelectionView()
    {
        // Builds the element tree from the XAML; without this call the control renders empty.
        this.InitializeComponent();
    }
}
