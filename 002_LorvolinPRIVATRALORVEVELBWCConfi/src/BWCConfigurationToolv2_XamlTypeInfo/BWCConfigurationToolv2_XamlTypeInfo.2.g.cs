#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Object Activate_9_ErrorTextBox()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox();
        }
        private global::System.Object Activate_10_SpinButton()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton();
        }
        private global::System.Object Activate_16_DetectionIpView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView();
        }
        private global::System.Object Activate_17_DetectionIpViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.DetectionIpViewModel();
        }
        private global::System.Object Activate_19_ExportItemSelection()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.ExportItemSelection();
        }
        private global::System.Object Activate_25_EulaView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.EulaView();
        }
        private global::System.Object Activate_28_NicSelectionView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView();
        }
        private global::System.Object Activate_29_NicSelectionViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.NicSelectionViewModel();
        }
        private global::System.Object Activate_30_NicInfo()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.NicInfo();
        }
        private global::System.Object Activate_31_LoginView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView();
        }
        private global::System.Object Activate_32_LoginViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.LoginViewModel();
        }
        private global::System.Object Activate_33_RegisterView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView();
        }
        private global::System.Object Activate_34_RegisterViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel();
        }
        private global::System.Object Activate_35_DataGrid()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid();
        }
        private global::System.Object Activate_43_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>();
        }
        private global::System.Object Activate_44_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>();
        }
        private global::System.Object Activate_59_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::Windows.UI.Xaml.Style>();
        }
        private global::System.Object Activate_60_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::Windows.UI.Xaml.Style>();
        }
        private global::System.Object Activate_62_DataGridColumnHeader()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.Primitives.DataGridColumnHeader();
        }
        private global::System.Object Activate_63_DataGridTemplateColumn()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn();
        }
        private global::System.Object Activate_64_DataGridTextColumn()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridTextColumn();
        }
        private global::System.Object Activate_69_MainBwcListView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView();
        }
        private global::System.Object Activate_70_MainBwcListViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainBwcListViewModel();
        }
        private global::System.Object Activate_71_MainCommandView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainCommandView();
        }
        private global::System.Object Activate_72_MainIdPassSettingView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainIdPassSettingView();
        }
        private global::System.Object Activate_73_OperationExportPickerView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView();
        }
        private global::System.Object Activate_74_OperationExportPickerViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportPickerViewModel();
        }
        private global::System.Object Activate_75_OperationExportView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportView();
        }
        private global::System.Object Activate_76_OperationMainView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationMainView();
        }
        private global::System.Object Activate_77_OperationOperationView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationOperationView();
        }
        private global::System.Object Activate_78_TabView()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.TabView();
        }
        private global::System.Object Activate_83_TabViewItem()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem();
        }
        private global::System.Object Activate_86_OperationRegisterView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView();
        }
        private global::System.Object Activate_87_OperationRegisterViewModel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationRegisterViewModel();
        }
        private global::System.Object Activate_88_OperationUpdateView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationUpdateView();
        }
        private global::System.Object Activate_89_OperationView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationView();
        }
        private global::System.Object Activate_90_MainView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainView();
        }
        private global::System.Object Activate_91_GridViewEx()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.GridViewEx();
        }
        private global::System.Object Activate_93_GridViewItemPanel()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.GridViewItemPanel();
        }
        private global::System.Object Activate_96_ProgressRingView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress.ProgressRingView();
        }
        private global::System.Object Activate_97_SettingAccountView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingAccountView();
        }
        private global::System.Object Activate_98_EnabledItemComboBox()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox();
        }
        private global::System.Object Activate_100_SettingCameraView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingCameraView();
        }
        private global::System.Object Activate_101_SettingDeviceView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView();
        }
        private global::System.Object Activate_102_ListViewEx()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx();
        }
        private global::System.Object Activate_104_SettingEvidenceServerView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingEvidenceServerView();
        }
        private global::System.Object Activate_105_SettingGeneralView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingGeneralView();
        }
        private global::System.Object Activate_106_SettingLicenseView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingLicenseView();
        }
        private global::System.Object Activate_107_SettingNetworkView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingNetworkView();
        }
        private global::System.Object Activate_108_SettingOfficerView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingOfficerView();
        }
        private global::System.Object Activate_109_SettingServiceView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingServiceView();
        }
        private global::System.Object Activate_110_SettingSmartphoneView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingSmartphoneView();
        }
        private global::System.Object Activate_111_SettingView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingView();
        }
        private global::System.Object Activate_112_ToolSettingAboutView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingAboutView();
        }
        private global::System.Object Activate_113_ToolSettingLicenseView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingLicenseView();
        }
        private global::System.Object Activate_114_ToolSettingLogView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingLogView();
        }
        private global::System.Object Activate_115_ToolSettingView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingView();
        }
        private global::System.Object Activate_116_ToolSettingViewView()
        {
            return new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting.ToolSettingViewView();
        }
        private global::System.Object Activate_117_UniformGrid()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Controls.UniformGrid();
        }
        private global::System.Object Activate_122_NullableBool()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Extensions.NullableBool();
        }
        private global::System.Object Activate_124_OnDevice()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Extensions.Markup.OnDevice();
        }
        private global::System.Object Activate_125_DoubleToObjectConverter()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Converters.DoubleToObjectConverter();
        }
        private global::System.Object Activate_126_DoubleToVisibilityConverter()
        {
            return new global::Microsoft.Toolkit.Uwp.UI.Converters.DoubleToVisibilityConverter();
        }
        private void MapAdd_0_TemplateDictionary(global::System.Object instance, global::System.Object key, global::System.Object item)
        {
            global::System.Collections.Generic.IDictionary<System.Object, System.Object> collection = (global::System.Collections.Generic.IDictionary<System.Object, System.Object>)instance;
            global::System.Object key2 = (global::System.Object)key;
            global::System.Object item2 = (global::System.Object)item;
            collection.Add(key2, item2);
        }
        private void VectorAdd_43_ObservableCollection(global::System.Object instance, global::System.Object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>)instance;
            global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn item2 = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn)item;
            collection.Add(item2);
        }
        private void VectorAdd_44_Collection(global::System.Object instance, global::System.Object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>)instance;
            global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn item2 = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn)item;
            collection.Add(item2);
        }
        private void VectorAdd_59_ObservableCollection(global::System.Object instance, global::System.Object item)
        {
            global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Style> collection = (global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Style>)instance;
            global::Windows.UI.Xaml.Style item2 = (global::Windows.UI.Xaml.Style)item;
            collection.Add(item2);
        }
        private void VectorAdd_60_Collection(global::System.Object instance, global::System.Object item)
        {
            global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Style> collection = (global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Style>)instance;
            global::Windows.UI.Xaml.Style item2 = (global::Windows.UI.Xaml.Style)item;
            collection.Add(item2);
        }
    }
}
