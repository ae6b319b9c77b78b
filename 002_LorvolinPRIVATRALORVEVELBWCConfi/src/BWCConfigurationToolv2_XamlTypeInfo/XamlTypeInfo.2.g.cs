namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void InitTypeTables()
        {
            _typeNameTable = new string[127];
            _typeNameTable[0] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ResourceDictionary.TemplateDictionary";
            _typeNameTable[1] = "Windows.UI.Xaml.ResourceDictionary";
            _typeNameTable[2] = "Object";
            _typeNameTable[3] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox";
            _typeNameTable[4] = "Windows.UI.Xaml.Controls.UserControl";
            _typeNameTable[5] = "String";
            _typeNameTable[6] = "Windows.UI.Xaml.Visibility";
            _typeNameTable[7] = "Boolean";
            _typeNameTable[8] = "Int32";
            _typeNameTable[9] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox";
            _typeNameTable[10] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton";
            _typeNameTable[11] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.AddServerView";
            _typeNameTable[12] = "Windows.UI.Xaml.Controls.ContentDialog";
            _typeNameTable[13] = "Windows.UI.Xaml.Controls.ContentControl";
            _typeNameTable[14] = "Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.IServerInterface";
            _typeNameTable[15] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.BwcAuthenticationView";
            _typeNameTable[16] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView";
            _typeNameTable[17] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.DetectionIpViewModel";
            _typeNameTable[18] = "Prism.Mvvm.BindableBase";
            _typeNameTable[19] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.ExportItemSelection";
            _typeNameTable[20] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NWIdPassView";
            _typeNameTable[21] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.BwcIdPassView";
            _typeNameTable[22] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingApEditView";
            _typeNameTable[23] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingChangedView";
            _typeNameTable[24] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingServerUemsEditView";
            _typeNameTable[25] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.EulaView";
            _typeNameTable[26] = "Windows.UI.Xaml.Controls.Page";
            _typeNameTable[27] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginErrorView";
            _typeNameTable[28] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView";
            _typeNameTable[29] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.NicSelectionViewModel";
            _typeNameTable[30] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.NicInfo";
            _typeNameTable[31] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView";
            _typeNameTable[32] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.LoginViewModel";
            _typeNameTable[33] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView";
            _typeNameTable[34] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel";
            _typeNameTable[35] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGrid";
            _typeNameTable[36] = "Windows.UI.Xaml.Controls.Control";
            _typeNameTable[37] = "System.Collections.IEnumerable";
            _typeNameTable[38] = "Double";
            _typeNameTable[39] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridClipboardCopyMode";
            _typeNameTable[40] = "System.Enum";
            _typeNameTable[41] = "System.ValueType";
            _typeNameTable[42] = "Windows.UI.Xaml.Style";
            _typeNameTable[43] = "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>";
            _typeNameTable[44] = "System.Collections.ObjectModel.Collection`1<Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>";
            _typeNameTable[45] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn";
            _typeNameTable[46] = "Windows.UI.Xaml.DependencyObject";
            _typeNameTable[47] = "Windows.UI.Xaml.Data.Binding";
            _typeNameTable[48] = "System.Nullable`1<Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection>";
            _typeNameTable[49] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection";
            _typeNameTable[50] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridLength";
            _typeNameTable[51] = "Windows.UI.Xaml.Media.Brush";
            _typeNameTable[52] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridGridLinesVisibility";
            _typeNameTable[53] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridHeadersVisibility";
            _typeNameTable[54] = "Windows.UI.Xaml.Controls.ScrollBarVisibility";
            _typeNameTable[55] = "Windows.UI.Xaml.Controls.IncrementalLoadingTrigger";
            _typeNameTable[56] = "Windows.UI.Xaml.DataTemplate";
            _typeNameTable[57] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridRowDetailsVisibilityMode";
            _typeNameTable[58] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridSelectionMode";
            _typeNameTable[59] = "System.Collections.ObjectModel.ObservableCollection`1<Windows.UI.Xaml.Style>";
            _typeNameTable[60] = "System.Collections.ObjectModel.Collection`1<Windows.UI.Xaml.Style>";
            _typeNameTable[61] = "System.Collections.IList";
            _typeNameTable[62] = "Microsoft.Toolkit.Uwp.UI.Controls.Primitives.DataGridColumnHeader";
            _typeNameTable[63] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn";
            _typeNameTable[64] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridTextColumn";
            _typeNameTable[65] = "Microsoft.Toolkit.Uwp.UI.Controls.DataGridBoundColumn";
            _typeNameTable[66] = "Windows.UI.Xaml.Media.FontFamily";
            _typeNameTable[67] = "Windows.UI.Text.FontStyle";
            _typeNameTable[68] = "Windows.UI.Text.FontWeight";
            _typeNameTable[69] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView";
            _typeNameTable[70] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainBwcListViewModel";
            _typeNameTable[71] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainCommandView";
            _typeNameTable[72] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainIdPassSettingView";
            _typeNameTable[73] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView";
            _typeNameTable[74] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportPickerViewModel";
            _typeNameTable[75] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportView";
            _typeNameTable[76] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationMainView";
            _typeNameTable[77] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationOperationView";
            _typeNameTable[78] = "Microsoft.Toolkit.Uwp.UI.Controls.TabView";
            _typeNameTable[79] = "Windows.UI.Xaml.Controls.ListViewBase";
            _typeNameTable[80] = "Windows.UI.Xaml.Controls.ItemsControl";
            _typeNameTable[81] = "Microsoft.Toolkit.Uwp.UI.Controls.TabWidthMode";
            _typeNameTable[82] = "Windows.UI.Xaml.Controls.ColumnDefinition";
            _typeNameTable[83] = "Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem";
            _typeNameTable[84] = "Windows.UI.Xaml.Controls.ListViewItem";
            _typeNameTable[85] = "Windows.UI.Xaml.Controls.IconElement";
            _typeNameTable[86] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView";
            _typeNameTable[87] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationRegisterViewModel";
            _typeNameTable[88] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationUpdateView";
            _typeNameTable[89] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationView";
            _typeNameTable[90] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainView";
            _typeNameTable[91] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.GridViewEx";
            _typeNameTable[92] = "Windows.UI.Xaml.Controls.GridView";
            _typeNameTable[93] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.GridViewItemPanel";
            _typeNameTable[94] = "Windows.UI.Xaml.Controls.Panel";
            _typeNameTable[95] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress.ProgressBarView";
            _typeNameTable[96] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress.ProgressRingView";
            _typeNameTable[97] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingAccountView";
            _typeNameTable[98] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox";
            _typeNameTable[99] = "Windows.UI.Xaml.Controls.ComboBox";
            _typeNameTable[100] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingCameraView";
            _typeNameTable[101] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView";
            _typeNameTable[102] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx";
            _typeNameTable[103] = "Windows.UI.Xaml.Controls.ListView";
            _typeNameTable[104] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingEvidenceServerView";
            _typeNameTable[105] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingGeneralView";
            _typeNameTable[106] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingLicenseView";
            _typeNameTable[107] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingNetworkView";
            _typeNameTable[108] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingOfficerView";
            _typeNameTable[109] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingServiceView";
            _typeNameTable[110] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingSmartphoneView";
            _typeNameTable[111] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingView";
            _typeNameTable[112] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingAboutView";
            _typeNameTable[113] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingLicenseView";
            _typeNameTable[114] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingLogView";
            _typeNameTable[115] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingView";
            _typeNameTable[116] = "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingViewView";
            _typeNameTable[117] = "Microsoft.Toolkit.Uwp.UI.Controls.UniformGrid";
            _typeNameTable[118] = "Windows.UI.Xaml.Controls.Grid";
            _typeNameTable[119] = "Windows.UI.Xaml.Controls.Orientation";
            _typeNameTable[120] = "System.Nullable`1<Boolean>";
            _typeNameTable[121] = "Windows.UI.Xaml.FrameworkElement";
            _typeNameTable[122] = "Microsoft.Toolkit.Uwp.UI.Extensions.NullableBool";
            _typeNameTable[123] = "Windows.UI.Xaml.Markup.MarkupExtension";
            _typeNameTable[124] = "Microsoft.Toolkit.Uwp.UI.Extensions.Markup.OnDevice";
            _typeNameTable[125] = "Microsoft.Toolkit.Uwp.UI.Converters.DoubleToObjectConverter";
            _typeNameTable[126] = "Microsoft.Toolkit.Uwp.UI.Converters.DoubleToVisibilityConverter";
            _typeTable = new global::System.Type[127];
            _typeTable[0] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ResourceDictionary.TemplateDictionary);
            _typeTable[1] = typeof(global::Windows.UI.Xaml.ResourceDictionary);
            _typeTable[2] = typeof(object);
            _typeTable[3] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox);
            _typeTable[4] = typeof(global::Windows.UI.Xaml.Controls.UserControl);
            _typeTable[5] = typeof(string);
            _typeTable[6] = typeof(global::Windows.UI.Xaml.Visibility);
            _typeTable[7] = typeof(bool);
            _typeTable[8] = typeof(int);
            _typeTable[9] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox);
            _typeTable[10] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton);
            _typeTable[11] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.AddServerView);
            _typeTable[12] = typeof(global::Windows.UI.Xaml.Controls.ContentDialog);
            _typeTable[13] = typeof(global::Windows.UI.Xaml.Controls.ContentControl);
            _typeTable[14] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.IServerInterface);
            _typeTable[15] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.BwcAuthenticationView);
            _typeTable[16] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView);
            _typeTable[17] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.DetectionIpViewModel);
            _typeTable[18] = typeof(global::Prism.Mvvm.BindableBase);
            _typeTable[19] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.ExportItemSelection);
            _typeTable[20] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NWIdPassView);
            _typeTable[21] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.BwcIdPassView);
            _typeTable[22] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingApEditView);
            _typeTable[23] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingChangedView);
            _typeTable[24] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingServerUemsEditView);
            _typeTable[25] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.EulaView);
            _typeTable[26] = typeof(global::Windows.UI.Xaml.Controls.Page);
            _typeTable[27] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginErrorView);
            _typeTable[28] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView);
            _typeTable[29] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.NicSelectionViewModel);
            _typeTable[30] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.NicInfo);
            _typeTable[31] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView);
            _typeTable[32] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.LoginViewModel);
            _typeTable[33] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView);
            _typeTable[34] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel);
            _typeTable[35] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid);
            _typeTable[36] = typeof(global::Windows.UI.Xaml.Controls.Control);
            _typeTable[37] = typeof(global::System.Collections.IEnumerable);
            _typeTable[38] = typeof(double);
            _typeTable[39] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridClipboardCopyMode);
            _typeTable[40] = typeof(global::System.Enum);
            _typeTable[41] = typeof(global::System.ValueType);
            _typeTable[42] = typeof(global::Windows.UI.Xaml.Style);
            _typeTable[43] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>);
            _typeTable[44] = typeof(global::System.Collections.ObjectModel.Collection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>);
            _typeTable[45] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn);
            _typeTable[46] = typeof(global::Windows.UI.Xaml.DependencyObject);
            _typeTable[47] = typeof(global::Windows.UI.Xaml.Data.Binding);
            _typeTable[48] = typeof(global::System.Nullable<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection>);
            _typeTable[49] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection);
            _typeTable[50] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridLength);
            _typeTable[51] = typeof(global::Windows.UI.Xaml.Media.Brush);
            _typeTable[52] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridGridLinesVisibility);
            _typeTable[53] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridHeadersVisibility);
            _typeTable[54] = typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility);
            _typeTable[55] = typeof(global::Windows.UI.Xaml.Controls.IncrementalLoadingTrigger);
            _typeTable[56] = typeof(global::Windows.UI.Xaml.DataTemplate);
            _typeTable[57] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridRowDetailsVisibilityMode);
            _typeTable[58] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridSelectionMode);
            _typeTable[59] = typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Windows.UI.Xaml.Style>);
            _typeTable[60] = typeof(global::System.Collections.ObjectModel.Collection<global::Windows.UI.Xaml.Style>);
            _typeTable[61] = typeof(global::System.Collections.IList);
            _typeTable[62] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.Primitives.DataGridColumnHeader);
            _typeTable[63] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn);
            _typeTable[64] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridTextColumn);
            _typeTable[65] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridBoundColumn);
            _typeTable[66] = typeof(global::Windows.UI.Xaml.Media.FontFamily);
            _typeTable[67] = typeof(global::Windows.UI.Text.FontStyle);
            _typeTable[68] = typeof(global::Windows.UI.Text.FontWeight);
            _typeTable[69] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView);
            _typeTable[70] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainBwcListViewModel);
            _typeTable[71] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainCommandView);
            _typeTable[72] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainIdPassSettingView);
            _typeTable[73] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView);
            _typeTable[74] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportPickerViewModel);
            _typeTable[75] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportView);
            _typeTable[76] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationMainView);
            _typeTable[77] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationOperationView);
            _typeTable[78] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.TabView);
            _typeTable[79] = typeof(global::Windows.UI.Xaml.Controls.ListViewBase);
            _typeTable[80] = typeof(global::Windows.UI.Xaml.Controls.ItemsControl);
            _typeTable[81] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.TabWidthMode);
            _typeTable[82] = typeof(global::Windows.UI.Xaml.Controls.ColumnDefinition);
            _typeTable[83] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem);
            _typeTable[84] = typeof(global::Windows.UI.Xaml.Controls.ListViewItem);
            _typeTable[85] = typeof(global::Windows.UI.Xaml.Controls.IconElement);
            _typeTable[86] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView);
            _typeTable[87] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationRegisterViewModel);
            _typeTable[88] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationUpdateView);
            _typeTable[89] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationView);
            _typeTable[90] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainView);
            _typeTable[91] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.GridViewEx);
            _typeTable[92] = typeof(global::Windows.UI.Xaml.Controls.GridView);
            _typeTable[93] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.GridViewItemPanel);
            _typeTable[94] = typeof(global::Windows.UI.Xaml.Controls.Panel);
            _typeTable[95] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress.ProgressBarView);
            _typeTable[96] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress.ProgressRingView);
            _typeTable[97] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingAccountView);
            _typeTable[98] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox);
            _typeTable[99] = typeof(global::Windows.UI.Xaml.Controls.ComboBox);
            _typeTable[100] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingCameraView);
            _typeTable[101] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView);
            _typeTable[102] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx);
            _typeTable[103] = typeof(global::Windows.UI.Xaml.Controls.ListView);
            _typeTable[104] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingEvidenceServerView);
            _typeTable[105] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingGeneralView);
            _typeTable[106] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingLicenseView);
            _typeTable[107] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingNetworkView);
            _typeTable[108] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingOfficerView);
            _typeTable[109] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingServiceView);
            _typeTable[110] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingSmartphoneView);
            _typeTable[111] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingView);
            _typeTable[112] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingAboutView);
            _typeTable[113] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingLicenseView);
            _typeTable[114] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingLogView);
            _typeTable[115] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingView);
            _typeTable[116] = typeof(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingViewView);
            _typeTable[117] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.UniformGrid);
            _typeTable[118] = typeof(global::Windows.UI.Xaml.Controls.Grid);
            _typeTable[119] = typeof(global::Windows.UI.Xaml.Controls.Orientation);
            _typeTable[120] = typeof(global::System.Nullable<bool>);
            _typeTable[121] = typeof(global::Windows.UI.Xaml.FrameworkElement);
            _typeTable[122] = typeof(global::Microsoft.Toolkit.Uwp.UI.Extensions.NullableBool);
            _typeTable[123] = typeof(global::Windows.UI.Xaml.Markup.MarkupExtension);
            _typeTable[124] = typeof(global::Microsoft.Toolkit.Uwp.UI.Extensions.Markup.OnDevice);
            _typeTable[125] = typeof(global::Microsoft.Toolkit.Uwp.UI.Converters.DoubleToObjectConverter);
            _typeTable[126] = typeof(global::Microsoft.Toolkit.Uwp.UI.Converters.DoubleToVisibilityConverter);
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if(_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if(string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }

            return -1;
        }
        
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }

            return -1;
        }
        private object Activate_0_TemplateDictionary()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ResourceDictionary.TemplateDictionary();
        }
        private object Activate_3_ErrorPasswordBox()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox();
        }
    }
}
