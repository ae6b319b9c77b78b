// Stands in for the part of the UWP XAML compiler's XamlTypeInfo output that the committed pieces
// (XamlTypeInfo.g.cs, XamlTypeInfo.2.g.cs, BWCConfigurationToolv2_XamlTypeInfo*.g.cs) lack: the type and
// member caches, the lookup in other metadata providers, the members the XAML sets, and the
// XamlSystemBaseType / XamlUserType / XamlMember classes.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>
                _xamlTypeCacheByName = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>();

        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType>
                _xamlTypeCacheByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType>();

        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>
                _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>();

        // The referenced libraries bring no metadata provider of their own.
        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders == null)
                {
                    _otherProviders = new global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider>();
                }
                return _otherProviders;
            }
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType foundXamlType = null;
            foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                xamlType = xmp.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)    // not Constructible means it might be a Return Type Stub
                    {
                        return xamlType;
                    }
                    foundXamlType = xamlType;
                }
            }
            return foundXamlType;
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType foundXamlType = null;
            foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                xamlType = xmp.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)    // not Constructible means it might be a Return Type Stub
                    {
                        return xamlType;
                    }
                    foundXamlType = xamlType;
                }
            }
            return foundXamlType;
        }

        private object get_0_ErrorPasswordBox_DisplayText(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.DisplayText;
        }

        private void set_0_ErrorPasswordBox_DisplayText(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.DisplayText = (string)Value;
        }

        private object get_1_ErrorPasswordBox_Text(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.Text;
        }

        private void set_1_ErrorPasswordBox_Text(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.Text = (string)Value;
        }

        private object get_2_ErrorPasswordBox_Header(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.Header;
        }

        private void set_2_ErrorPasswordBox_Header(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.Header = (object)Value;
        }

        private object get_3_ErrorPasswordBox_PlaceholderText(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.PlaceholderText;
        }

        private void set_3_ErrorPasswordBox_PlaceholderText(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.PlaceholderText = (string)Value;
        }

        private object get_4_ErrorPasswordBox_Error(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.Error;
        }

        private void set_4_ErrorPasswordBox_Error(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.Error = (string)Value;
        }

        private object get_5_ErrorPasswordBox_IconVisibility(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.IconVisibility;
        }

        private void set_5_ErrorPasswordBox_IconVisibility(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.IconVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }

        private object get_6_ErrorPasswordBox_ErrorVisibility(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.ErrorVisibility;
        }

        private void set_6_ErrorPasswordBox_ErrorVisibility(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.ErrorVisibility = (global::Windows.UI.Xaml.Visibility)Value;
        }

        private object get_7_ErrorPasswordBox_IsRevealPressed(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.IsRevealPressed;
        }

        private void set_7_ErrorPasswordBox_IsRevealPressed(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.IsRevealPressed = (bool)Value;
        }

        private object get_8_ErrorPasswordBox_MaxLength(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            return that.MaxLength;
        }

        private void set_8_ErrorPasswordBox_MaxLength(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox)instance;
            that.MaxLength = (int)Value;
        }

        private object get_9_ErrorTextBox_Text(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            return that.Text;
        }

        private void set_9_ErrorTextBox_Text(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            that.Text = (string)Value;
        }

        private object get_10_ErrorTextBox_Header(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            return that.Header;
        }

        private void set_10_ErrorTextBox_Header(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            that.Header = (object)Value;
        }

        private object get_11_ErrorTextBox_PlaceholderText(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            return that.PlaceholderText;
        }

        private void set_11_ErrorTextBox_PlaceholderText(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            that.PlaceholderText = (string)Value;
        }

        private object get_12_ErrorTextBox_MaxLength(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            return that.MaxLength;
        }

        private void set_12_ErrorTextBox_MaxLength(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            that.MaxLength = (int)Value;
        }

        private object get_13_ErrorTextBox_Error(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            return that.Error;
        }

        private void set_13_ErrorTextBox_Error(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)instance;
            that.Error = (string)Value;
        }

        private object get_14_SpinButton_Value(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)instance;
            return that.Value;
        }

        private void set_14_SpinButton_Value(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)instance;
            that.Value = (int)Value;
        }

        private object get_15_SpinButton_Max(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)instance;
            return that.Max;
        }

        private void set_15_SpinButton_Max(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)instance;
            that.Max = (int)Value;
        }

        private object get_16_SpinButton_Min(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)instance;
            return that.Min;
        }

        private void set_16_SpinButton_Min(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)instance;
            that.Min = (int)Value;
        }

        private object get_17_AddServerView_NewServer(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.AddServerView)instance;
            return that.NewServer;
        }

        private object get_18_DetectionIpView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView)instance;
            return that.VM;
        }

        private void set_18_DetectionIpView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.DetectionIpViewModel)Value;
        }

        private object get_19_SettingApEditView_IsOk(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingApEditView)instance;
            return that.IsOk;
        }

        private object get_20_SettingChangedView_Applied(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingChangedView)instance;
            return that.Applied;
        }

        private object get_21_SettingServerUemsEditView_IsOk(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingServerUemsEditView)instance;
            return that.IsOk;
        }

        private object get_22_NicSelectionView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView)instance;
            return that.VM;
        }

        private void set_22_NicSelectionView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.NicSelectionViewModel)Value;
        }

        private object get_23_NicSelectionView_SelectedNicInfo(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView)instance;
            return that.SelectedNicInfo;
        }

        private object get_24_LoginView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView)instance;
            return that.VM;
        }

        private void set_24_LoginView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.LoginViewModel)Value;
        }

        private object get_25_RegisterView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView)instance;
            return that.VM;
        }

        private void set_25_RegisterView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel)Value;
        }

        private object get_26_MainBwcListView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView)instance;
            return that.VM;
        }

        private void set_26_MainBwcListView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainBwcListViewModel)Value;
        }

        private object get_27_OperationExportPickerView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView)instance;
            return that.VM;
        }

        private void set_27_OperationExportPickerView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportPickerViewModel)Value;
        }

        private object get_28_OperationRegisterView_VM(object instance)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView)instance;
            return that.VM;
        }

        private void set_28_OperationRegisterView_VM(object instance, object Value)
        {
            var that = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView)instance;
            that.VM = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationRegisterViewModel)Value;
        }

        private object get_29_DataGrid_AutoGenerateColumns(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid)instance;
            return that.AutoGenerateColumns;
        }

        private void set_29_DataGrid_AutoGenerateColumns(object instance, object Value)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid)instance;
            that.AutoGenerateColumns = (bool)Value;
        }

        private object get_30_DataGrid_ItemsSource(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid)instance;
            return that.ItemsSource;
        }

        private void set_30_DataGrid_ItemsSource(object instance, object Value)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid)instance;
            that.ItemsSource = (global::System.Collections.IEnumerable)Value;
        }

        private object get_31_DataGrid_Columns(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGrid)instance;
            return that.Columns;
        }

        private object get_32_DataGridColumn_Tag(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn)instance;
            return that.Tag;
        }

        private void set_32_DataGridColumn_Tag(object instance, object Value)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn)instance;
            that.Tag = (object)Value;
        }

        private object get_33_DataGridColumn_HeaderStyle(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn)instance;
            return that.HeaderStyle;
        }

        private void set_33_DataGridColumn_HeaderStyle(object instance, object Value)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn)instance;
            that.HeaderStyle = (global::Windows.UI.Xaml.Style)Value;
        }

        private object get_34_DataGridTemplateColumn_CellTemplate(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn)instance;
            return that.CellTemplate;
        }

        private void set_34_DataGridTemplateColumn_CellTemplate(object instance, object Value)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn)instance;
            that.CellTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }

        private object get_35_TabViewItem_Header(object instance)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem)instance;
            return that.Header;
        }

        private void set_35_TabViewItem_Header(object instance, object Value)
        {
            var that = (global::Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem)instance;
            that.Header = (object)Value;
        }

        private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            XamlUserType userType;

            switch (longMemberName)
            {
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.DisplayText":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "DisplayText", "String");
                xamlMember.Getter = get_0_ErrorPasswordBox_DisplayText;
                xamlMember.Setter = set_0_ErrorPasswordBox_DisplayText;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.Text":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "Text", "String");
                xamlMember.Getter = get_1_ErrorPasswordBox_Text;
                xamlMember.Setter = set_1_ErrorPasswordBox_Text;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.Header":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "Header", "Object");
                xamlMember.Getter = get_2_ErrorPasswordBox_Header;
                xamlMember.Setter = set_2_ErrorPasswordBox_Header;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.PlaceholderText":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "PlaceholderText", "String");
                xamlMember.Getter = get_3_ErrorPasswordBox_PlaceholderText;
                xamlMember.Setter = set_3_ErrorPasswordBox_PlaceholderText;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.Error":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "Error", "String");
                xamlMember.Getter = get_4_ErrorPasswordBox_Error;
                xamlMember.Setter = set_4_ErrorPasswordBox_Error;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.IconVisibility":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "IconVisibility", "Windows.UI.Xaml.Visibility");
                xamlMember.Getter = get_5_ErrorPasswordBox_IconVisibility;
                xamlMember.Setter = set_5_ErrorPasswordBox_IconVisibility;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.ErrorVisibility":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "ErrorVisibility", "Windows.UI.Xaml.Visibility");
                xamlMember.Getter = get_6_ErrorPasswordBox_ErrorVisibility;
                xamlMember.Setter = set_6_ErrorPasswordBox_ErrorVisibility;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.IsRevealPressed":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "IsRevealPressed", "Boolean");
                xamlMember.Getter = get_7_ErrorPasswordBox_IsRevealPressed;
                xamlMember.Setter = set_7_ErrorPasswordBox_IsRevealPressed;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox.MaxLength":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorPasswordBox");
                xamlMember = new XamlMember(this, "MaxLength", "Int32");
                xamlMember.Getter = get_8_ErrorPasswordBox_MaxLength;
                xamlMember.Setter = set_8_ErrorPasswordBox_MaxLength;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Text":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox");
                xamlMember = new XamlMember(this, "Text", "String");
                xamlMember.Getter = get_9_ErrorTextBox_Text;
                xamlMember.Setter = set_9_ErrorTextBox_Text;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Header":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox");
                xamlMember = new XamlMember(this, "Header", "Object");
                xamlMember.Getter = get_10_ErrorTextBox_Header;
                xamlMember.Setter = set_10_ErrorTextBox_Header;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.PlaceholderText":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox");
                xamlMember = new XamlMember(this, "PlaceholderText", "String");
                xamlMember.Getter = get_11_ErrorTextBox_PlaceholderText;
                xamlMember.Setter = set_11_ErrorTextBox_PlaceholderText;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.MaxLength":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox");
                xamlMember = new XamlMember(this, "MaxLength", "Int32");
                xamlMember.Getter = get_12_ErrorTextBox_MaxLength;
                xamlMember.Setter = set_12_ErrorTextBox_MaxLength;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Error":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox");
                xamlMember = new XamlMember(this, "Error", "String");
                xamlMember.Getter = get_13_ErrorTextBox_Error;
                xamlMember.Setter = set_13_ErrorTextBox_Error;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton.Value":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton");
                xamlMember = new XamlMember(this, "Value", "Int32");
                xamlMember.Getter = get_14_SpinButton_Value;
                xamlMember.Setter = set_14_SpinButton_Value;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton.Max":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton");
                xamlMember = new XamlMember(this, "Max", "Int32");
                xamlMember.Getter = get_15_SpinButton_Max;
                xamlMember.Setter = set_15_SpinButton_Max;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton.Min":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton");
                xamlMember = new XamlMember(this, "Min", "Int32");
                xamlMember.Getter = get_16_SpinButton_Min;
                xamlMember.Setter = set_16_SpinButton_Min;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.AddServerView.NewServer":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.AddServerView");
                xamlMember = new XamlMember(this, "NewServer", "Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.IServerInterface");
                xamlMember.Getter = get_17_AddServerView_NewServer;
                xamlMember.SetIsReadOnly();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.DetectionIpView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.DetectionIpViewModel");
                xamlMember.Getter = get_18_DetectionIpView_VM;
                xamlMember.Setter = set_18_DetectionIpView_VM;
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingApEditView.IsOk":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingApEditView");
                xamlMember = new XamlMember(this, "IsOk", "Boolean");
                xamlMember.Getter = get_19_SettingApEditView_IsOk;
                xamlMember.SetIsReadOnly();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingChangedView.Applied":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingChangedView");
                xamlMember = new XamlMember(this, "Applied", "Boolean");
                xamlMember.Getter = get_20_SettingChangedView_Applied;
                xamlMember.SetIsReadOnly();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingServerUemsEditView.IsOk":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.SettingServerUemsEditView");
                xamlMember = new XamlMember(this, "IsOk", "Boolean");
                xamlMember.Getter = get_21_SettingServerUemsEditView_IsOk;
                xamlMember.SetIsReadOnly();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog.NicSelectionViewModel");
                xamlMember.Getter = get_22_NicSelectionView_VM;
                xamlMember.Setter = set_22_NicSelectionView_VM;
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView.SelectedNicInfo":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog.NicSelectionView");
                xamlMember = new XamlMember(this, "SelectedNicInfo", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.NicInfo");
                xamlMember.Getter = get_23_NicSelectionView_SelectedNicInfo;
                xamlMember.SetIsReadOnly();
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.LoginViewModel");
                xamlMember.Getter = get_24_LoginView_VM;
                xamlMember.Setter = set_24_LoginView_VM;
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel");
                xamlMember.Getter = get_25_RegisterView_VM;
                xamlMember.Setter = set_25_RegisterView_VM;
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.MainBwcListView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainBwcListViewModel");
                xamlMember.Getter = get_26_MainBwcListView_VM;
                xamlMember.Setter = set_26_MainBwcListView_VM;
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportPickerView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportPickerViewModel");
                xamlMember.Getter = get_27_OperationExportPickerView_VM;
                xamlMember.Setter = set_27_OperationExportPickerView_VM;
                break;
            case "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView.VM":
                userType = (XamlUserType)GetXamlTypeByName("Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView");
                xamlMember = new XamlMember(this, "VM", "Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationRegisterViewModel");
                xamlMember.Getter = get_28_OperationRegisterView_VM;
                xamlMember.Setter = set_28_OperationRegisterView_VM;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DataGrid.AutoGenerateColumns":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGrid");
                xamlMember = new XamlMember(this, "AutoGenerateColumns", "Boolean");
                xamlMember.Getter = get_29_DataGrid_AutoGenerateColumns;
                xamlMember.Setter = set_29_DataGrid_AutoGenerateColumns;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DataGrid.ItemsSource":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGrid");
                xamlMember = new XamlMember(this, "ItemsSource", "System.Collections.IEnumerable");
                xamlMember.Getter = get_30_DataGrid_ItemsSource;
                xamlMember.Setter = set_30_DataGrid_ItemsSource;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DataGrid.Columns":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGrid");
                xamlMember = new XamlMember(this, "Columns", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>");
                xamlMember.Getter = get_31_DataGrid_Columns;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn.Tag":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn");
                xamlMember = new XamlMember(this, "Tag", "Object");
                xamlMember.Getter = get_32_DataGridColumn_Tag;
                xamlMember.Setter = set_32_DataGridColumn_Tag;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn.HeaderStyle":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn");
                xamlMember = new XamlMember(this, "HeaderStyle", "Windows.UI.Xaml.Style");
                xamlMember.Getter = get_33_DataGridColumn_HeaderStyle;
                xamlMember.Setter = set_33_DataGridColumn_HeaderStyle;
                xamlMember.SetIsDependencyProperty();
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn.CellTemplate":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridTemplateColumn");
                xamlMember = new XamlMember(this, "CellTemplate", "Windows.UI.Xaml.DataTemplate");
                xamlMember.Getter = get_34_DataGridTemplateColumn_CellTemplate;
                xamlMember.Setter = set_34_DataGridTemplateColumn_CellTemplate;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem.Header":
                userType = (XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.TabViewItem");
                xamlMember = new XamlMember(this, "Header", "Object");
                xamlMember.Getter = get_35_TabViewItem_Header;
                xamlMember.Setter = set_35_TabViewItem_Header;
                xamlMember.SetIsDependencyProperty();
                break;
            }
            return xamlMember;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XamlSystemBaseType : global::Windows.UI.Xaml.Markup.IXamlType2
    {
        string _fullName;
        global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType
        {
            get
            {
                return _underlyingType;
            }
        }

        virtual public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { throw new global::System.NotImplementedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty { get { throw new global::System.NotImplementedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { throw new global::System.NotImplementedException(); }
        virtual public bool IsArray { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsCollection { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsConstructible { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsDictionary { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsMarkupExtension { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsBindable { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsReturnTypeStub { get { throw new global::System.NotImplementedException(); } }
        virtual public bool IsLocalType { get { throw new global::System.NotImplementedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType ItemType { get { throw new global::System.NotImplementedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType KeyType { get { throw new global::System.NotImplementedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType BoxedType { get { throw new global::System.NotImplementedException(); } }
        virtual public object ActivateInstance() { throw new global::System.NotImplementedException(); }
        virtual public void AddToMap(object instance, object key, object item)  { throw new global::System.NotImplementedException(); }
        virtual public void AddToVector(object instance, object item)  { throw new global::System.NotImplementedException(); }
        virtual public void RunInitializer()   { throw new global::System.NotImplementedException(); }
        virtual public object CreateFromString(string input)   { throw new global::System.NotImplementedException(); }
    }

    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);
    internal delegate object CreateFromStringMethod(string args);
    internal delegate object BoxInstanceMethod(object instance);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XamlUserType : XamlSystemBaseType
    {
        XamlTypeInfoProvider _provider;
        global::Windows.UI.Xaml.Markup.IXamlType _baseType;
        global::Windows.UI.Xaml.Markup.IXamlType _boxedType;
        bool _isArray;
        bool _isMarkupExtension;
        bool _isBindable;
        bool _isReturnTypeStub;
        bool _isLocalType;

        string _contentPropertyName;
        string _itemTypeName;
        string _keyTypeName;
        global::System.Collections.Generic.Dictionary<string, string> _memberNames;
        global::System.Collections.Generic.Dictionary<string, object> _enumValues;

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Windows.UI.Xaml.Markup.IXamlType baseType)
            :base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        // --- Interface methods ----

        override public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { return _baseType; } }
        override public bool IsArray { get { return _isArray; } }
        override public bool IsCollection { get { return (CollectionAdd != null); } }
        override public bool IsConstructible { get { return (Activator != null); } }
        override public bool IsDictionary { get { return (DictionaryAdd != null); } }
        override public bool IsMarkupExtension { get { return _isMarkupExtension; } }
        override public bool IsBindable { get { return _isBindable; } }
        override public bool IsReturnTypeStub { get { return _isReturnTypeStub; } }
        override public bool IsLocalType { get { return _isLocalType; } }
        override public global::Windows.UI.Xaml.Markup.IXamlType BoxedType { get { return _boxedType; } }

        override public global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty
        {
            get { return _provider.GetMemberByLongName(_contentPropertyName); }
        }

        override public global::Windows.UI.Xaml.Markup.IXamlType ItemType
        {
            get { return _provider.GetXamlTypeByName(_itemTypeName); }
        }

        override public global::Windows.UI.Xaml.Markup.IXamlType KeyType
        {
            get { return _provider.GetXamlTypeByName(_keyTypeName); }
        }

        override public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if (_memberNames == null)
            {
                return null;
            }
            string longName;
            if (_memberNames.TryGetValue(name, out longName))
            {
                return _provider.GetMemberByLongName(longName);
            }
            return null;
        }

        override public object ActivateInstance()
        {
            return Activator(); 
        }

        override public void AddToMap(object instance, object key, object item) 
        {
            DictionaryAdd(instance, key, item);
        }

        override public void AddToVector(object instance, object item)
        {
            CollectionAdd(instance, item);
        }

        override public void RunInitializer() 
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }

        override public object CreateFromString(string input)
        {
            if (BoxedType != null)
            {
                return BoxInstance(BoxedType.CreateFromString(input));
            }

            if (CreateFromStringMethod != null)
            {
                return this.CreateFromStringMethod(input);
            }
            else if (_enumValues != null)
            {
                int value = 0;

                string[] valueParts = input.Split(',');

                foreach (string valuePart in valueParts) 
                {
                    object partValue;
                    int enumFieldValue = 0;
                    try
                    {
                        if (_enumValues.TryGetValue(valuePart.Trim(), out partValue))
                        {
                            enumFieldValue = global::System.Convert.ToInt32(partValue);
                        }
                        else
                        {
                            try
                            {
                                enumFieldValue = global::System.Convert.ToInt32(valuePart.Trim());
                            }
                            catch( global::System.FormatException )
                            {
                                foreach( string key in _enumValues.Keys )
                                {
                                    if( string.Compare(valuePart.Trim(), key, global::System.StringComparison.OrdinalIgnoreCase) == 0 )
                                    {
                                        if( _enumValues.TryGetValue(key.Trim(), out partValue) )
                                        {
                                            enumFieldValue = global::System.Convert.ToInt32(partValue);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        value |= enumFieldValue; 
                    }
                    catch( global::System.FormatException )
                    {
                        throw new global::System.ArgumentException(input, FullName);
                    }
                }

                return value; 
            }
            throw new global::System.ArgumentException(input, FullName);
        }

        // --- End of Interface methods

        public Activator Activator { get; set; }
        public AddToCollection CollectionAdd { get; set; }
        public AddToDictionary DictionaryAdd { get; set; }
        public CreateFromStringMethod CreateFromStringMethod {get; set; }
        public BoxInstanceMethod BoxInstance {get; set; }

        public void SetContentPropertyName(string contentPropertyName)
        {
            _contentPropertyName = contentPropertyName;
        }

        public void SetIsArray()
        {
            _isArray = true; 
        }

        public void SetIsMarkupExtension()
        {
            _isMarkupExtension = true;
        }

        public void SetIsBindable()
        {
            _isBindable = true;
        }

        public void SetIsReturnTypeStub()
        {
            _isReturnTypeStub = true;
        }

        public void SetIsLocalType()
        {
            _isLocalType = true;
        }

        public void SetItemTypeName(string itemTypeName)
        {
            _itemTypeName = itemTypeName;
        }

        public void SetKeyTypeName(string keyTypeName)
        {
            _keyTypeName = keyTypeName;
        }

        public void SetBoxedType(global::Windows.UI.Xaml.Markup.IXamlType boxedType)
        {
            _boxedType = boxedType;
        }

        public object BoxType<T>(object instance) where T: struct
        {
            T unwrapped = (T)instance;
            return new global::System.Nullable<T>(unwrapped);
        }

        public void AddMemberName(string shortName)
        {
            if(_memberNames == null)
            {
                _memberNames =  new global::System.Collections.Generic.Dictionary<string,string>();
            }
            _memberNames.Add(shortName, FullName + "." + shortName);
        }

        public void AddEnumValue(string name, object value)
        {
            if (_enumValues == null)
            {
                _enumValues = new global::System.Collections.Generic.Dictionary<string, object>();
            }
            _enumValues.Add(name, value);
        }
    }

    internal delegate object Getter(object instance);
    internal delegate void Setter(object instance, object value);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XamlMember : global::Windows.UI.Xaml.Markup.IXamlMember
    {
        XamlTypeInfoProvider _provider;
        string _name;
        bool _isAttachable;
        bool _isDependencyProperty;
        bool _isReadOnly;

        string _typeName;
        string _targetTypeName;

        public XamlMember(XamlTypeInfoProvider provider, string name, string typeName)
        {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }

        public string Name { get { return _name; } }

        public global::Windows.UI.Xaml.Markup.IXamlType Type
        {
            get { return _provider.GetXamlTypeByName(_typeName); }
        }

        public void SetTargetTypeName(string targetTypeName)
        {
            _targetTypeName = targetTypeName;
        }
        public global::Windows.UI.Xaml.Markup.IXamlType TargetType
        {
            get { return _provider.GetXamlTypeByName(_targetTypeName); }
        }

        public void SetIsAttachable() { _isAttachable = true; }
        public bool IsAttachable { get { return _isAttachable; } }

        public void SetIsDependencyProperty() { _isDependencyProperty = true; }
        public bool IsDependencyProperty { get { return _isDependencyProperty; } }

        public void SetIsReadOnly() { _isReadOnly = true; }
        public bool IsReadOnly { get { return _isReadOnly; } }

        public Getter Getter { get; set; }
        public object GetValue(object instance)
        {
            if (Getter != null)
                return Getter(instance);
            else
                throw new global::System.InvalidOperationException("GetValue");
        }

        public Setter Setter { get; set; }
        public void SetValue(object instance, object value)
        {
            if (Setter != null)
                Setter(instance, value);
            else
                throw new global::System.InvalidOperationException("SetValue");
        }
    }
}

#pragma warning restore 1591
