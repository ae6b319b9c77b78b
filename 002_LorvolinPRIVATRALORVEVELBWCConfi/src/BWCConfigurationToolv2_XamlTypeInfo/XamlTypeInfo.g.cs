#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo
{
    using global::System;
    using global::System.Collections.Generic;
    using global::Windows.UI.Xaml;
    using global::Windows.UI.Xaml.Data;
    using global::Windows.UI.Xaml.Controls.Primitives;
    using global::Windows.UI.Xaml.Automation;
    using global::Windows.UI.Xaml.Media;
    using global::Windows.UI.Xaml.Controls;
    using global::Windows.UI.Xaml.Markup;

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", " 10.0.17.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private string[] _typeNameTable;
        private Type[] _typeTable;

        private List<IXamlMetadataProvider> _otherProviders;

        /// <summary>
        /// Get the IXamlType corresponding to the specified type.
        /// </summary>
        /// <param name="type">Type to get</param>
        /// <returns>IXamlType of the specified type.  If the type is not known to the XXamlTypeSystem, this will return null.</returns>
        /// <remarks>
        /// This is the implementation of IXamlMetadataProvider.GetXamlType(Type).  Most callers will just call that method instead of this one directly.
        /// </remarks>
        public IXamlType GetXamlTypeByType(Type type)
        {
            lock(_xamlTypeCacheByType)
            {
                IXamlType result;
                
                if (_xamlTypeCacheByType.TryGetValue(type, out result))
                {
                    return result;
                }

                int typeIndex = LookupTypeIndexByType(type);
                if (typeIndex != -1)
                {
                    result = CreateXamlType(typeIndex);
                }

                XamlUserType userType = result as XamlUserType;
                if ((result == null) || (userType != null && userType.IsReturnTypeStub && !userType.IsLocalType))
                {
                    IXamlType overrideResult = CheckOtherMetadataProvidersForType(type);
                    if (overrideResult != null)
                    {
                        if (overrideResult.IsConstructible || result == null)
                        {
                            result = overrideResult;
                        }
                    }
                }

                if (result != null)
                {
                    _xamlTypeCacheByName.Add(result.FullName, result);
                    _xamlTypeCacheByType.Add(result.UnderlyingType, result);
                }

                return result;
            }
        }

        /// <summary>
        /// Get the IXamlType corresponding to the specified type name.
        /// </summary>
        /// <param name="typeName">Name of the type.  The name of a Nullable type is the name of its underlying type with a "?" suffix</param>
        /// <returns>IXamlType of the specified type.  If the type is not known to the XXamlTypeSystem, this will return null.</returns>
        public IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }

            lock(_xamlTypeCacheByType)
            {
                IXamlType result;
                
                if (_xamlTypeCacheByName.TryGetValue(typeName, out result))
                {
                    return result;
                }

                int typeIndex = LookupTypeIndexByName(typeName);
                if (typeIndex != -1)
                {
                    result = CreateXamlType(typeIndex);
                }

                XamlUserType userType = result as XamlUserType;
                if ((result == null) || (userType != null && userType.IsReturnTypeStub && !userType.IsLocalType))
                {
                    IXamlType overrideResult = CheckOtherMetadataProvidersForName(typeName);
                    if (overrideResult != null)
                    {
                        if (overrideResult.IsConstructible || result == null)
                        {
                            result = overrideResult;
                        }
                    }
                }

                if (result != null)
                {
                    _xamlTypeCacheByName.Add(result.FullName, result);
                    _xamlTypeCacheByType.Add(result.UnderlyingType, result);
                }

                return result;
            }
        }

        /// <summary>
        /// Get the member corresponding to the specified member name.
        /// </summary>
        /// <param name="longMemberName">The member name in TypeLName.MemberName format.</param>
        /// <returns>IXamlMember that represents the member.</returns>
        public IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }

            lock (_xamlMembers)
            {
                IXamlMember result;

                if (_xamlMembers.TryGetValue(longMemberName, out result))
                {
                    return result;
                }

                result = CreateXamlMember(longMemberName);
                if (result != null)
                {
                    _xamlMembers.Add(longMemberName, result);
                }

                return result;
            }
        }
    }
}
