/*
 * Keeps the camera grid's sort arrows, row highlighting and view model in step. The constructor
 * makes VM the data context, and Closed disposes it. A header click toggles that column's
 * direction, passes its tag and direction to VM, and clears every other column's arrow. Ticking or
 * unticking a row and loading a row both paint its cells presenter with the selected colour or
 * clear it.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;


using Microsoft.Toolkit.Uwp.UI.Controls;
using Microsoft.Toolkit.Uwp.UI.Controls.Primitives;

using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;


namespace  Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views
{
    internal sealed partial class MainBwcListView : UserControl
    {
        public MainBwcListViewModel VM { get; set; } = new MainBwcListViewModel();

        public MainBwcListView()
        {
            InitializeComponent();
            DataContext = VM;
        }

        public void Closed()
        {
            VM.Dispose();
        }

        private void DataGrid_Sorting(object sender, DataGridColumnEventArgs e)
        {
            var dataGrid = sender as DataGrid;

            if (dataGrid == null) return;

            // A column with no direction or a descending one becomes ascending, and an ascending
            // one becomes descending, so the first click on a column always sorts ascending.
            e.Column.SortDirection = ((e.Column.SortDirection == null) || (e.Column.SortDirection == DataGridSortDirection.Descending)) ? DataGridSortDirection.Ascending : DataGridSortDirection.Descending;

            VM.Sorting(e.Column.Tag as string, (DataGridSortDirection)e.Column.SortDirection == DataGridSortDirection.Ascending);

            foreach (var tmp in dataGrid.Columns)
            {
                // Tags are compared as strings, so only the clicked column keeps its arrow.
                if (tmp.Tag.ToString() != e.Column.Tag.ToString())
                {
                    tmp.SortDirection = null;
                }
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;

            if (checkbox != null)
            {
                var row = checkbox.FindAncestorType<DataGridRow>();
                if (row == null || VisualTreeHelper.GetChildrenCount(row) == 0) return;

                // The row's first visual child is searched for the cells presenter, whose
                // background colours the whole row.
                var v = VisualTreeHelper.GetChild(row, 0).FindChildType<DataGridCellsPresenter>() as DataGridCellsPresenter;
                if (v != null)
                {
                    v.Background = (checkbox.IsChecked == true) ? Define.BwcListSelectedItemColor : null;
                }
                // Both the Checked and Unchecked events use this handler, so this call follows
                // every tick change.
                VM.RefleshEventList();
            }
        }

        private void BwcListDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var v = e.Row.FindChildType<DataGridCellsPresenter>() as DataGridCellsPresenter;
            if (v != null)
            {
                if (v.DataContext is MainBwcListItemViewModel row)
                {
                    // The tick comes from the item's Selected value, because no checkbox event
                    // fires when a row loads.
                    v.Background = (row.Selected.Value) ? Define.BwcListSelectedItemColor : null;
                }
            }
        }
    }
}
