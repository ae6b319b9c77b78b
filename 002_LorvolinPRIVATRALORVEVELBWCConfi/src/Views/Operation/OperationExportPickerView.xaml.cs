/*
 * Code-behind for a user control that lists export items in a DataGrid bound to its view model.
 * The constructor makes VM the DataContext, and Closed disposes it. Column header clicks alternate
 * the column between ascending and descending, pass the column Tag and direction to the view
 * model, and clear the arrow on the other columns. Row highlighting follows each item's check
 * state: it is set when a checkbox toggles and set again whenever a row is loaded.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation;

// ユーザー コントロールの項目テンプレートについては、https://go.microsoft.com/fwlink/?LinkId=234236 を参照してください

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    using Microsoft.Toolkit.Uwp.UI.Controls;
    using Microsoft.Toolkit.Uwp.UI.Controls.Primitives;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Media;

    /// <summary>
    /// オペレーション画面のエクスポートファイルピッカー画面
    /// </summary>
    internal sealed partial class OperationExportPickerView : UserControl
    {
        /// <summary>
        /// ViewModel
        /// </summary>
        public OperationExportPickerViewModel VM { get; set; } = new OperationExportPickerViewModel();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperationExportPickerView()
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so the XAML bindings resolve against the VM
            // instance created with the field.
            DataContext = VM;
        }

        /// <summary>
        /// ビューが閉じられた時に呼び出されます
        /// </summary>
        public void Closed()
        {
            // VM is never recreated, so the view should not be reused after Closed.
            VM.Dispose();
        }

        /// <summary>
        /// DataGrid Sorting イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void DataGrid_Sorting(object sender, DataGridColumnEventArgs e)
        {
            if (!(sender is DataGrid dataGrid))
            {
                return;
            }

            // An unsorted or descending column becomes ascending, and an ascending one becomes
            // descending. A column therefore never returns to unsorted, and repeated clicks
            // alternate starting from ascending.
            if (e.Column.SortDirection.HasValue == false || e.Column.SortDirection == DataGridSortDirection.Descending)
            {
                e.Column.SortDirection = DataGridSortDirection.Ascending;
            }
            else
            {
                e.Column.SortDirection = DataGridSortDirection.Descending;
            }

            // The Tag string names the sort key, and true means ascending.
            VM.Sorting(e.Column.Tag as string, e.Column.SortDirection is DataGridSortDirection.Ascending);

            // After this loop, only the clicked column shows a sort arrow.
            foreach (DataGridColumn column in dataGrid.Columns)
            {
                if (column.Tag.ToString() != e.Column.Tag.ToString())
                {
                    column.SortDirection = null;
                }
            }
        }

        /// <summary>
        /// CheckBox Checked/Unchecked event handler.
        /// </summary>
        /// <param name="sender">event source.</param>
        /// <param name="e">event data.</param>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox checkBox)
            {
                DependencyObject depObj = checkBox.FindAncestorType<DataGridRow>();
                // The handler stops if the checkbox is not inside a row or the row has no visual
                // children yet.
                if (depObj is null || VisualTreeHelper.GetChildrenCount(depObj) == 0)
                {
                    return;
                }

                if (VisualTreeHelper.GetChild(depObj, 0).FindChildType<DataGridCellsPresenter>() is DataGridCellsPresenter presenter)
                {
                    // A null Background removes the highlight.
                    presenter.Background = checkBox.IsChecked is true ? Define.BwcListSelectedItemColor : null;
                }
            }
        }

        /// <summary>
        /// DataGrid LoadingRow event handler.
        /// </summary>
        /// <param name="sender">event source.</param>
        /// <param name="e">event data.</param>
        private void EventListDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The colour is set again from the item's Selected value each time a row is loaded, so
            // a row shown again matches its item.
            if (e.Row.FindChildType<DataGridCellsPresenter>() is DataGridCellsPresenter presenter)
            {
                if (presenter.DataContext is OperationExportPickerListItemViewModel viewModel)
                {
                    presenter.Background = viewModel.Selected.Value
                        ? Define.BwcListSelectedItemColor
                        : null;
                }
            }
        }
    }
}
