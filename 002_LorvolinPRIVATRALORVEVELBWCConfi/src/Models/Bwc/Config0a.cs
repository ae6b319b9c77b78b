/*
 * Models a WCAM XML document that holds only login data. An XmlSerializer maps the root version
 * attribute and one LoginInfo/Login element, which carries an admin record, repeated Admin-Field
 * text elements and repeated Auth ID/PW pairs. Every scalar goes through Prism SetProperty so
 * bound views see edits. The nested elements are plain public fields, so replacing one raises no
 * notification. SetDefault fills the id-numbered lists for a new document, and GetFeAuth and
 * GetBeAuth then look up the Auth entries by id 1 and 2.
 */
using Prism.Mvvm;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Shares the WCAM root name with Config1, so the type handed to the serializer, not the
    /// element name, decides which model a file is read into.
    /// </summary>
    [XmlRoot(ElementName = "WCAM")]
    public class Config0a : BindableBase
    {
        [XmlAttribute("version")]
        public string version { get { return _version; } set { SetProperty(ref _version, value); } }
        private string _version = "4.5";

        /// <summary>
        /// A public field rather than a property: XmlSerializer still maps it, but swapping in a
        /// new instance raises no PropertyChanged.
        /// </summary>
        [XmlElement("LoginInfo")]
        public LoginInfoElement LoginInfo = new LoginInfoElement();

        /// <summary>
        /// Appends without clearing, so each call on an already filled model adds another run of
        /// ids. For example, a second call leaves ten Admin-Field entries, with ids 1 to 5 twice,
        /// and four Auth entries.
        /// </summary>
        public void SetDefault()
        {
            for (int idx = 1; idx <= 5; idx++)
            {
                LoginInfo.Login.AdminFields.Add(new LoginInfoElement.LoginElement.AdminFieldElement() { id = idx });
            }
            for (int idx = 1; idx <= 2; idx++)
            {
                LoginInfo.Login.Auth.Add(new LoginInfoElement.LoginElement.AuthElement() { id = idx });
            }
        }

        /// <summary>
        /// Returns the first Auth with id 1. When none exists it returns a fresh element that is
        /// not added to the list, so edits made to it are not serialized.
        /// </summary>
        public LoginInfoElement.LoginElement.AuthElement GetFeAuth()
        {
            return LoginInfo.Login.Auth.FirstOrDefault(x => x.id == 1) ?? new LoginInfoElement.LoginElement.AuthElement();
        }

        /// <summary>
        /// Same lookup for id 2, with the same detached fallback when no entry matches.
        /// </summary>
        public LoginInfoElement.LoginElement.AuthElement GetBeAuth()
        {
            return LoginInfo.Login.Auth.FirstOrDefault(x => x.id == 2) ?? new LoginInfoElement.LoginElement.AuthElement();
        }

        public class LoginInfoElement : BindableBase
        {
            [XmlElement("Login")]
            public LoginElement Login = new LoginElement();

            public class LoginElement : BindableBase
            {
                [XmlAttribute("ts")]
                public string ts { get { return _ts; } set { SetProperty(ref _ts, value); } }
                private string _ts = "2020-01-01,00:00:00";

                [XmlElement("Admin-Password")]
                public string AdminPassword
                {
                    get { return _AdminPassword; }
                    set { SetProperty(ref _AdminPassword, value); }
                }
                private string _AdminPassword = "";

                [XmlElement("Administrator")]
                public AdministratorElement Administrator = new AdministratorElement();

                /// <summary>
                /// XmlElement on a collection writes each item as a sibling Admin-Field element
                /// directly under Login, with no wrapper element around the list.
                /// </summary>
                [XmlElement("Admin-Field")]
                public ObservableCollection<AdminFieldElement> AdminFields = new ObservableCollection<AdminFieldElement>();

                [XmlElement("Auth")]
                public ObservableCollection<AuthElement> Auth = new ObservableCollection<AuthElement>();

                public class AdministratorElement : BindableBase
                {
                    [XmlElement("Admin")]
                    public AdminElemnt Admin = new AdminElemnt();

                    public class AdminElemnt : BindableBase
                    {
                        [XmlAttribute("id")]
                        public int id { get { return _id; } set { SetProperty(ref _id, value); } }
                        private int _id = 1;

                        [XmlElement("First")]
                        public string First { get { return _First; } set { SetProperty(ref _First, value); } }
                        private string _First = "";

                        [XmlElement("Middle")]
                        public string Middle { get { return _Middle; } set { SetProperty(ref _Middle, value); } }
                        private string _Middle = "";

                        [XmlElement("Last")]
                        public string Last { get { return _Last; } set { SetProperty(ref _Last, value); } }
                        private string _Last = "";

                        [XmlElement("O-ID")]
                        public string OID { get { return _OID; } set { SetProperty(ref _OID, value); } }
                        private string _OID = "";
                    }
                }

                public class AdminFieldElement : BindableBase
                {
                    [XmlAttribute("id")]
                    public int id { get { return _id; } set { SetProperty(ref _id, value); } }
                    private int _id = 1;

                    /// <summary>
                    /// XmlText makes this the element's text content, so an entry serializes as an
                    /// Admin-Field element with an id attribute and the value inside it.
                    /// </summary>
                    [XmlText]
                    public string value { get { return _value; } set { SetProperty(ref _value, value); } }
                    private string _value = "";
                }

                public class AuthElement : BindableBase
                {
                    [XmlAttribute("id")]
                    public int id { get { return _id; } set { SetProperty(ref _id, value); } }
                    private int _id = 1;

                    [XmlElement("ID")]
                    public string ID { get { return _ID; } set { SetProperty(ref _ID, value); } }
                    private string _ID = "";

                    [XmlElement("PW")]
                    public string PW { get { return _PW; } set { SetProperty(ref _PW, value); } }
                    private string _PW = "";
                }
            }
        }
    }
}
