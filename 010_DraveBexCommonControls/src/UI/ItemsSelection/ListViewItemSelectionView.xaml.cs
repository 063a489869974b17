using DraveBex.CommonControls.Local;
using DraveBex.CommonControls.UI.ItemSelection.Statistics;
using DraveBex.Repository;
using DraveBex.Wpf.Styles.Helper;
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
            // Loads the XAML ListView and its double-click trigger; without it the control shows
            // nothing.
            InitializeComponent();
        }        
    }
}
