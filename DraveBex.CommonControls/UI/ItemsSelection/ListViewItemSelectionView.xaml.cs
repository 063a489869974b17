/*
 * Code-behind for a XAML view whose constructor only builds the layout declared in markup.
 */
using System.Windows;

namespace DraveBex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// ListViewItemSelectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ListViewItemSelectionView
    {
        public ListViewItemSelectionView()
        {
            // Without this call the elements declared in XAML are never created.
            InitializeComponent();
        }        
    }
}
