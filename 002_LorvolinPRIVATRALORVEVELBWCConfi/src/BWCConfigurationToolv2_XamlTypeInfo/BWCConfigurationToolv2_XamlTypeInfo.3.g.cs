namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo
{
    using System;
    using System.Runtime.CompilerServices;

    internal partial class XamlTypeInfoProvider
    {
        private global::Windows.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::System.String typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];
            
            switch (typeIndex)
            {
            
            case 0:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.ResourceDictionary"));
                    userType.Activator = Activate_0_TemplateDictionary;
                    userType.DictionaryAdd = MapAdd_0_TemplateDictionary;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 1:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 2:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 3: // ErrorPasswordBox
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_3_ErrorPasswordBox;
                    userType.AddMemberName("DisplayText");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("Error");
                    userType.AddMemberName("IconVisibility");
                    userType.AddMemberName("ErrorVisibility");
                    userType.AddMemberName("IsRevealPressed");
                    userType.AddMemberName("MaxLength");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 4:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 5:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 6:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 7:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 8:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 9: // ErrorTextBox
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_9_ErrorTextBox;
                    userType.AddMemberName("Text");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("MaxLength");
                    userType.AddMemberName("Error");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 10: // SpinButton
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_10_SpinButton;
                    userType.AddMemberName("Value");
                    userType.AddMemberName("Max");
                    userType.AddMemberName("Min");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 11:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.AddMemberName("NewServer");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 12:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 13:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 14:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 15:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 16: // DetectionIpView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.Activator = Activate_16_DetectionIpView;
                    userType.AddMemberName("VM");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 17:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 18:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;
            
            case 19:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.Activator = Activate_19_ExportItemSelection;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 20:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 21:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 22:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.AddMemberName("IsOk");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 23:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.AddMemberName("Applied");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 24:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.AddMemberName("IsOk");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 25: // EulaView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_25_EulaView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 26:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 27:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 28: // NicSelectionView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.Activator = Activate_28_NicSelectionView;
                    userType.AddMemberName("VM");
                    userType.AddMemberName("SelectedNicInfo");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 29:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 30:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 31: // LoginView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_31_LoginView;
                    userType.AddMemberName("VM");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 32:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 33: // RegisterView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_33_RegisterView;
                    userType.AddMemberName("VM");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 34:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 35: // DataGrid
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_35_DataGrid;
                    userType.AddMemberName("AutoGenerateColumns");
                    userType.AddMemberName("CanUserSortColumns");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("RowHeight");
                    userType.AddMemberName("ClipboardCopyMode");
                    userType.AddMemberName("ColumnHeaderStyle");
                    userType.AddMemberName("Columns");
                    userType.AddMemberName("AlternatingRowBackground");
                    userType.AddMemberName("AlternatingRowForeground");
                    userType.AddMemberName("AreRowDetailsFrozen");
                    userType.AddMemberName("AreRowGroupHeadersFrozen");
                    userType.AddMemberName("CanUserReorderColumns");
                    userType.AddMemberName("CanUserResizeColumns");
                    userType.AddMemberName("CellStyle");
                    userType.AddMemberName("ColumnHeaderHeight");
                    userType.AddMemberName("ColumnWidth");
                    userType.AddMemberName("DataFetchSize");
                    userType.AddMemberName("DragIndicatorStyle");
                    userType.AddMemberName("DropLocationIndicatorStyle");
                    userType.AddMemberName("FrozenColumnCount");
                    userType.AddMemberName("GridLinesVisibility");
                    userType.AddMemberName("HeadersVisibility");
                    userType.AddMemberName("HorizontalGridLinesBrush");
                    userType.AddMemberName("HorizontalScrollBarVisibility");
                    userType.AddMemberName("IsReadOnly");
                    userType.AddMemberName("IsValid");
                    userType.AddMemberName("IncrementalLoadingThreshold");
                    userType.AddMemberName("IncrementalLoadingTrigger");
                    userType.AddMemberName("MaxColumnWidth");
                    userType.AddMemberName("MinColumnWidth");
                    userType.AddMemberName("RowBackground");
                    userType.AddMemberName("RowDetailsTemplate");
                    userType.AddMemberName("RowDetailsVisibilityMode");
                    userType.AddMemberName("RowForeground");
                    userType.AddMemberName("RowHeaderWidth");
                    userType.AddMemberName("RowHeaderStyle");
                    userType.AddMemberName("RowStyle");
                    userType.AddMemberName("SelectionMode");
                    userType.AddMemberName("SelectedIndex");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("VerticalGridLinesBrush");
                    userType.AddMemberName("VerticalScrollBarVisibility");
                    userType.AddMemberName("CurrentColumn");
                    userType.AddMemberName("RowGroupHeaderPropertyNameAlternative");
                    userType.AddMemberName("RowGroupHeaderStyles");
                    userType.AddMemberName("SelectedItems");
                    xamlType = userType;
                }
                break;
            
            case 36:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 37:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 38:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 39: // DataGridClipboardCopyMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("None", Microsoft.Toolkit.Uwp.UI.Controls.DataGridClipboardCopyMode.None);
                    userType.AddEnumValue("ExcludeHeader", Microsoft.Toolkit.Uwp.UI.Controls.DataGridClipboardCopyMode.ExcludeHeader);
                    userType.AddEnumValue("IncludeHeader", Microsoft.Toolkit.Uwp.UI.Controls.DataGridClipboardCopyMode.IncludeHeader);
                    xamlType = userType;
                }
                break;
            
            case 40:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                }
                break;
            
            case 41:
                {
                    xamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                }
                break;
            
            case 42:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 43:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn>"));
                    userType.CollectionAdd = VectorAdd_43_ObservableCollection;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 44:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_44_Collection;
                    userType.CollectionAdd = VectorAdd_44_Collection;
                    xamlType = userType;
                }
                break;
            
            case 45: // DataGridColumn
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                    userType.AddMemberName("ActualWidth");
                    userType.AddMemberName("CanUserReorder");
                    userType.AddMemberName("CanUserResize");
                    userType.AddMemberName("CanUserSort");
                    userType.AddMemberName("CellStyle");
                    userType.AddMemberName("ClipboardContentBinding");
                    userType.AddMemberName("DisplayIndex");
                    userType.AddMemberName("DragIndicatorStyle");
                    userType.AddMemberName("HeaderStyle");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("IsAutoGenerated");
                    userType.AddMemberName("IsFrozen");
                    userType.AddMemberName("IsReadOnly");
                    userType.AddMemberName("MaxWidth");
                    userType.AddMemberName("MinWidth");
                    userType.AddMemberName("SortDirection");
                    userType.AddMemberName("Tag");
                    userType.AddMemberName("Visibility");
                    userType.AddMemberName("Width");
                    xamlType = userType;
                }
                break;
            
            case 46:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 47:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 48:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection"));
                    userType.BoxInstance = userType.BoxType<Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection>;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 49: // DataGridSortDirection
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Ascending", Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection.Ascending);
                    userType.AddEnumValue("Descending", Microsoft.Toolkit.Uwp.UI.Controls.DataGridSortDirection.Descending);
                    xamlType = userType;
                }
                break;
            
            case 50: // DataGridLength
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
            userType.CreateFromStringMethod = (x) => Microsoft.Toolkit.Uwp.UI.Controls.DataGridLength.ConvertFromString(x);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 51:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 52: // DataGridGridLinesVisibility
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("None", Microsoft.Toolkit.Uwp.UI.Controls.DataGridGridLinesVisibility.None);
                    userType.AddEnumValue("Horizontal", Microsoft.Toolkit.Uwp.UI.Controls.DataGridGridLinesVisibility.Horizontal);
                    userType.AddEnumValue("Vertical", Microsoft.Toolkit.Uwp.UI.Controls.DataGridGridLinesVisibility.Vertical);
                    userType.AddEnumValue("All", Microsoft.Toolkit.Uwp.UI.Controls.DataGridGridLinesVisibility.All);
                    xamlType = userType;
                }
                break;
            
            case 53: // DataGridHeadersVisibility
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("None", Microsoft.Toolkit.Uwp.UI.Controls.DataGridHeadersVisibility.None);
                    userType.AddEnumValue("Column", Microsoft.Toolkit.Uwp.UI.Controls.DataGridHeadersVisibility.Column);
                    userType.AddEnumValue("Row", Microsoft.Toolkit.Uwp.UI.Controls.DataGridHeadersVisibility.Row);
                    userType.AddEnumValue("All", Microsoft.Toolkit.Uwp.UI.Controls.DataGridHeadersVisibility.All);
                    xamlType = userType;
                }
                break;
            
            case 54:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 55:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 56:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 57: // DataGridRowDetailsVisibilityMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("VisibleWhenSelected", Microsoft.Toolkit.Uwp.UI.Controls.DataGridRowDetailsVisibilityMode.VisibleWhenSelected);
                    userType.AddEnumValue("Visible", Microsoft.Toolkit.Uwp.UI.Controls.DataGridRowDetailsVisibilityMode.Visible);
                    userType.AddEnumValue("Collapsed", Microsoft.Toolkit.Uwp.UI.Controls.DataGridRowDetailsVisibilityMode.Collapsed);
                    xamlType = userType;
                }
                break;
            
            case 58: // DataGridSelectionMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Extended", Microsoft.Toolkit.Uwp.UI.Controls.DataGridSelectionMode.Extended);
                    userType.AddEnumValue("Single", Microsoft.Toolkit.Uwp.UI.Controls.DataGridSelectionMode.Single);
                    xamlType = userType;
                }
                break;
            
            case 59:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Windows.UI.Xaml.Style>"));
                    userType.CollectionAdd = VectorAdd_59_ObservableCollection;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 60:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_60_Collection;
                    userType.CollectionAdd = VectorAdd_60_Collection;
                    xamlType = userType;
                }
                break;
            
            case 61:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 62: // DataGridColumnHeader
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentControl"));
                    userType.Activator = Activate_62_DataGridColumnHeader;
                    userType.AddMemberName("SeparatorBrush");
                    userType.AddMemberName("SeparatorVisibility");
                    xamlType = userType;
                }
                break;
            
            case 63: // DataGridTemplateColumn
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn"));
                    userType.Activator = Activate_63_DataGridTemplateColumn;
                    userType.AddMemberName("CellTemplate");
                    userType.AddMemberName("CellEditingTemplate");
                    xamlType = userType;
                }
                break;
            
            case 64: // DataGridTextColumn
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridBoundColumn"));
                    userType.Activator = Activate_64_DataGridTextColumn;
                    userType.AddMemberName("FontFamily");
                    userType.AddMemberName("FontSize");
                    userType.AddMemberName("FontStyle");
                    userType.AddMemberName("FontWeight");
                    userType.AddMemberName("Foreground");
                    xamlType = userType;
                }
                break;
            
            case 65: // DataGridBoundColumn
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.DataGridColumn"));
                    userType.AddMemberName("Binding");
                    userType.AddMemberName("ClipboardContentBinding");
                    userType.AddMemberName("EditingElementStyle");
                    userType.AddMemberName("ElementStyle");
                    xamlType = userType;
                }
                break;
            
            case 66:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 67: // FontStyle
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Normal", Windows.UI.Text.FontStyle.Normal);
                    userType.AddEnumValue("Oblique", Windows.UI.Text.FontStyle.Oblique);
                    userType.AddEnumValue("Italic", Windows.UI.Text.FontStyle.Italic);
                    xamlType = userType;
                }
                break;
            
            case 68:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 69: // MainBwcListView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_69_MainBwcListView;
                    userType.AddMemberName("VM");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 70:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 71: // MainCommandView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_71_MainCommandView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 72: // MainIdPassSettingView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.Activator = Activate_72_MainIdPassSettingView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 73: // OperationExportPickerView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_73_OperationExportPickerView;
                    userType.AddMemberName("VM");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 74:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 75: // OperationExportView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_75_OperationExportView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 76: // OperationMainView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_76_OperationMainView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 77: // OperationOperationView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_77_OperationOperationView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 78: // TabView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ListViewBase"));
                    userType.Activator = Activate_78_TabView;
                    userType.AddMemberName("TabStartHeader");
                    userType.AddMemberName("TabStartHeaderTemplate");
                    userType.AddMemberName("TabActionHeader");
                    userType.AddMemberName("TabActionHeaderTemplate");
                    userType.AddMemberName("TabEndHeader");
                    userType.AddMemberName("TabEndHeaderTemplate");
                    userType.AddMemberName("ItemHeaderTemplate");
                    userType.AddMemberName("CanCloseTabs");
                    userType.AddMemberName("IsCloseButtonOverlay");
                    userType.AddMemberName("SelectedTabWidth");
                    userType.AddMemberName("TabWidthBehavior");
                    userType.AddMemberName("IgnoreColumn");
                    userType.AddMemberName("ConstrainColumn");
                    xamlType = userType;
                }
                break;
            
            case 79:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 80:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 81: // TabWidthMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Actual", Microsoft.Toolkit.Uwp.UI.Controls.TabWidthMode.Actual);
                    userType.AddEnumValue("Compact", Microsoft.Toolkit.Uwp.UI.Controls.TabWidthMode.Compact);
                    userType.AddEnumValue("Equal", Microsoft.Toolkit.Uwp.UI.Controls.TabWidthMode.Equal);
                    xamlType = userType;
                }
                break;
            
            case 82:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 83: // TabViewItem
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ListViewItem"));
                    userType.Activator = Activate_83_TabViewItem;
                    userType.AddMemberName("Header");
                    userType.AddMemberName("Icon");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsClosable");
                    xamlType = userType;
                }
                break;
            
            case 84:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 85:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 86: // OperationRegisterView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_86_OperationRegisterView;
                    userType.AddMemberName("VM");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 87:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 88: // OperationUpdateView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_88_OperationUpdateView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 89: // OperationView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_89_OperationView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 90: // MainView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_90_MainView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 91: // GridViewEx
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.GridView"));
                    userType.Activator = Activate_91_GridViewEx;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 92:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 93: // GridViewItemPanel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Panel"));
                    userType.Activator = Activate_93_GridViewItemPanel;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 94:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 95:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 96: // ProgressRingView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                    userType.Activator = Activate_96_ProgressRingView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 97: // SettingAccountView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_97_SettingAccountView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 98: // EnabledItemComboBox
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ComboBox"));
                    userType.Activator = Activate_98_EnabledItemComboBox;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 99:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 100: // SettingCameraView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_100_SettingCameraView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 101: // SettingDeviceView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_101_SettingDeviceView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 102: // ListViewEx
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ListView"));
                    userType.Activator = Activate_102_ListViewEx;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 103:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 104: // SettingEvidenceServerView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_104_SettingEvidenceServerView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 105: // SettingGeneralView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_105_SettingGeneralView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 106: // SettingLicenseView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_106_SettingLicenseView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 107: // SettingNetworkView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_107_SettingNetworkView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 108: // SettingOfficerView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_108_SettingOfficerView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 109: // SettingServiceView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_109_SettingServiceView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 110: // SettingSmartphoneView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_110_SettingSmartphoneView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 111: // SettingView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_111_SettingView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 112: // ToolSettingAboutView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_112_ToolSettingAboutView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 113: // ToolSettingLicenseView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_113_ToolSettingLicenseView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 114: // ToolSettingLogView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_114_ToolSettingLogView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 115: // ToolSettingView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_115_ToolSettingView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 116: // ToolSettingViewView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_116_ToolSettingViewView;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            
            case 117: // UniformGrid
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Grid"));
                    userType.Activator = Activate_117_UniformGrid;
                    userType.AddMemberName("Columns");
                    userType.AddMemberName("FirstColumn");
                    userType.AddMemberName("Orientation");
                    userType.AddMemberName("Rows");
                    userType.AddMemberName("AutoLayout");
                    userType.SetIsBindable();
                    xamlType = userType;
                }
                break;
            
            case 118:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 119:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 120:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("Boolean"));
                    userType.BoxInstance = userType.BoxType<System.Boolean>;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;
            
            case 121:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 122: // NullableBool
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Markup.MarkupExtension"));
                    userType.Activator = Activate_122_NullableBool;
                    userType.AddMemberName("Value");
                    userType.AddMemberName("IsNull");
                    userType.SetIsBindable();
                    userType.SetIsMarkupExtension();
                    xamlType = userType;
                }
                break;
            
            case 123:
                {
                    xamlType = new XamlSystemBaseType(typeName, type);
                }
                break;
            
            case 124: // OnDevice
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Markup.MarkupExtension"));
                    userType.Activator = Activate_124_OnDevice;
                    userType.AddMemberName("Default");
                    userType.AddMemberName("Desktop");
                    userType.AddMemberName("Holographic");
                    userType.AddMemberName("IoT");
                    userType.AddMemberName("Team");
                    userType.AddMemberName("Xbox");
                    userType.SetIsBindable();
                    userType.SetIsMarkupExtension();
                    xamlType = userType;
                }
                break;
            
            case 125: // DoubleToObjectConverter
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                    userType.Activator = Activate_125_DoubleToObjectConverter;
                    userType.AddMemberName("TrueValue");
                    userType.AddMemberName("FalseValue");
                    userType.AddMemberName("NullValue");
                    userType.AddMemberName("GreaterThan");
                    userType.AddMemberName("LessThan");
                    userType.SetIsBindable();
                    xamlType = userType;
                }
                break;
            
            case 126: // DoubleToVisibilityConverter
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Converters.DoubleToObjectConverter"));
                    userType.Activator = Activate_126_DoubleToVisibilityConverter;
                    userType.SetIsBindable();
                    xamlType = userType;
                }
                break;
            }
            return xamlType;
        }
    }
}
