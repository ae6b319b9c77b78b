/*
 * XmlSerializer model of a WCAM document. It holds a version attribute and a LoginInfo/Login tree
 * with officer data, an officer password, numbered Field entries and a ClearPairedSmartphone flag.
 * Properties go through BindableBase.SetProperty so bound views get change notifications, while
 * nested element objects and the Fields collection are plain public fields. The ShouldSerialize
 * methods let the serializer omit Officers, Fields and Officer-Password while they are null, and
 * SetDefault fills them in. The Field helpers look entries up by id, and CreateField refuses an id
 * already present.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// The root element is WCAM with no namespace; version stays "4.5" when a document has no
    /// version attribute.
    /// </summary>
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public class Config0 : Prism.Mvvm.BindableBase
    {
        private string _version = "4.5";
        [XmlAttribute("version")]
        public string version
        {
            get { return _version; }
            set { SetProperty(ref _version, value); }
        }

        #region 最上位の要素
        [XmlElement("LoginInfo")]
        public LoginInfoElement LoginInfo = new LoginInfoElement();
        #endregion LoginInfoの大きさ

        #region Configが使用するメソッド群
        /// <summary>
        /// Gives Officers and Officer-Password values so they are written out. It then appends
        /// Field ids 1 through 5 after any existing entries, without checking for ids already
        /// present, and relies on Fields being non-null.
        /// </summary>
        public void SetDefault()
        {
            if (LoginInfo.Login.Officers == null)
            {
                LoginInfo.Login.Officers = new LoginInfoElement.LoginElement.OfficersElement();
            }
            if (LoginInfo.Login.OfficerPassword == null)
            {
                LoginInfo.Login.OfficerPassword = "";
            }
            for (int i = 1; i <= 5; ++i)
            {
                LoginInfo.Login.Fields.Add(new LoginInfoElement.LoginElement.FieldElement()
                {
                    id = i
                });
            }

        }
        /// <summary>
        /// Return Field with the compared id.
        /// </summary>
        public LoginInfoElement.LoginElement.FieldElement GetField(int id)
        {
            // Searches a copy of the collection for the first entry with the id, skipping null
            // entries, and returns null when none matches.
            return LoginInfo.Login.Fields.ToList().Find(field => field?.id == id);
        }
        /// <summary>
        /// Set Field null. It is called when removing from ListBox.
        /// Return when its element existed. Otherwise, return -1.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SetFieldNull(int id)
        {
            int index = -1;
            // The ?. yields -1 when Fields is null; the returned index is the entry's position
            // before it was removed.
            var field = LoginInfo.Login.Fields?.ToList().Find(field => field?.id == id);
            if (field != null)
            {
                index = LoginInfo.Login.Fields.IndexOf(field);
                LoginInfo.Login.Fields.Remove(field);
            }
            return index;
        }
        /// <summary>
        /// Returns true if successfully created (there is no field with the same id) 
        /// </summary>
        /// <param name="id"></param>
        public bool CreateField(int index, int id)
        {
            bool created = false;
            // An existing id leaves the collection untouched and returns false. Otherwise the
            // index is clamped: with 3 fields, index -2 inserts at 0 and index 5 appends at
            // position 3. The new entry's id is then set at that position.
            if (LoginInfo.Login.Fields.ToList().Find(field => field?.id == id) == null)
            {
                if (index < LoginInfo.Login.Fields.Count)
                {
                    index = index < 0 ? 0 : index;
                    LoginInfo.Login.Fields.Insert(index, new LoginInfoElement.LoginElement.FieldElement());
                }
                else
                {
                    index = LoginInfo.Login.Fields.Count;
                    LoginInfo.Login.Fields.Add(new LoginInfoElement.LoginElement.FieldElement());
                }
                LoginInfo.Login.Fields[index].id = id;
                created = true;
            }

            return created;
        }
        /// <summary>
        /// Return the compared Field value.
        /// </summary>
        public string GetFieldValue(int id)
        {
            // Yields "" both when no field has the id and when its value is null.
            return GetField(id)?.value ?? "";
        }
        #endregion Configが使用するメソッド群

        #region LoginInfoの大きさ
        public class LoginInfoElement : Prism.Mvvm.BindableBase
        {

            #region LoginInfoが持つ要素
            [XmlElement("Login")]
            public LoginElement Login = new LoginElement();
            #endregion LoginInfoが持つ要素

            #region Loginの大きさ
            public class LoginElement : Prism.Mvvm.BindableBase
            {
                #region Loginが持つ属性
                /// <summary>
                /// The default timestamp has the same "yyyy-MM-dd,HH:mm:ss" shape that
                /// GetBookmarkMetaInfo produces for snapshot times.
                /// </summary>
                private string _ts = "2020-01-01,00:00:00";
                [XmlAttribute("ts")]
                public string ts
                {
                    get { return _ts; }
                    set { SetProperty(ref _ts, value); }
                }
                #endregion Loginが持つ属性

                #region Loginが持つ要素
                /// <summary>
                /// IsNullable would write a null as a nil element, but ShouldSerializeOfficers
                /// omits the element while it is null; Fields and Officer-Password are paired with
                /// ShouldSerialize methods in the same way.
                /// </summary>
                [XmlElement(ElementName = "Officers", IsNullable = true)]
                public OfficersElement Officers;
                public bool ShouldSerializeOfficers() { return Officers != null; }
                [XmlElement(ElementName = "Field", IsNullable = true)]
                public ObservableCollection<FieldElement> Fields = new ObservableCollection<FieldElement>();
                public bool ShouldSerializeFields() { return Fields != null; }
                private string _OfficerPassword;
                [XmlElement(ElementName = "Officer-Password", IsNullable = true)]
                public string OfficerPassword
                {
                    get { return _OfficerPassword; }
                    set { SetProperty(ref _OfficerPassword, value); }
                }

                public bool ShouldSerializeOfficerPassword() { return _OfficerPassword != null; }

                private string _ClearPairedSmartphone = "0";
                [XmlElement("ClearPairedSmartphone")]
                public string ClearPairedSmartphone
                {
                    get { return _ClearPairedSmartphone; }
                    set { SetProperty(ref _ClearPairedSmartphone, value); }
                }
                /// <summary>
                /// Holds the strings "0" and "1"; the ClearPairedSmartphone default is the first of
                /// them.
                /// </summary>
                public static readonly string[] ClearPairedSmartphoneList = new string[] { "0", "1" };
                #endregion Loginが持つ要素

                #region Officerの大きさ
                public class OfficersElement : Prism.Mvvm.BindableBase
                {
                    #region Officersが持つ要素
                    [XmlElement("Officer")]
                    public OfficerElemnt Officer = new OfficerElemnt();
                    #endregion Officersが持つ要素
                    #region Officerの大きさ
                    public class OfficerElemnt : Prism.Mvvm.BindableBase
                    {
                        #region Officerが持つ属性
                        /// <summary>
                        /// The officer id defaults to 1 and is written as an attribute of
                        /// &lt;Officer&gt;.
                        /// </summary>
                        private int _id = 1;
                        [XmlAttribute("id")]
                        public int id
                        {
                            get { return _id; }
                            set { SetProperty(ref _id, value); }
                        }
                        #endregion Officerが持つ要素

                        #region Officerが持つ要素
                        private string _First = "";
                        [XmlElement("First")]
                        public string First
                        {
                            get { return _First; }
                            set { SetProperty(ref _First, value); }
                        }
                        private string _Middle = "";
                        [XmlElement("Middle")]
                        public string Middle
                        {
                            get { return _Middle; }
                            set { SetProperty(ref _Middle, value); }
                        }
                        private string _Last = "";
                        [XmlElement("Last")]
                        public string Last
                        {
                            get { return _Last; }
                            set { SetProperty(ref _Last, value); }
                        }
                        private string _OID = "";
                        [XmlElement("O-ID")]
                        public string OID
                        {
                            get { return _OID; }
                            set { SetProperty(ref _OID, value); }
                        }
                        #endregion Officerが持つ要素
                    }
                    #endregion Officerの大きさ
                }
                #endregion Officerの大きさ

                #region Fieldの大きさ
                public class FieldElement : Prism.Mvvm.BindableBase
                {
                    #region Fieldが持つ属性
                    /// <summary>
                    /// New FieldElement instances start at id 1; CreateField overwrites that after
                    /// inserting one.
                    /// </summary>
                    private int _id = 1;
                    [XmlAttribute("id")]
                    public int id
                    {
                        get { return _id; }
                        set { SetProperty(ref _id, value); }
                    }
                    #endregion Fieldが持つ属性
                    #region Fieldが持つ要素
                    private string _value = "";
                    /// <summary>
                    /// XmlText makes value the text content of the &lt;Field id="..."&gt; element
                    /// rather than a child element.
                    /// </summary>
                    [XmlText()]
                    public string value
                    {
                        get { return _value; }
                        set { SetProperty(ref _value, value); }
                    }
                    #endregion Fieldが持つ要素
                }
                #endregion Fieldの大きさ
            }
            #endregion Loginの大きさ
        }
        #endregion LoginInfoの大きさ
    }
}
