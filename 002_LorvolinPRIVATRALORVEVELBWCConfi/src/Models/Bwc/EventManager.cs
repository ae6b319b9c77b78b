/*
 * Keeps two observable event collections, EventList and EventListMaster, together with the
 * factory, settings, IP setup and database manager passed to its constructor; both lists start
 * empty and their references can never be replaced because the properties have only getters.
 */
using System.Collections.ObjectModel;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Prism.Mvvm;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Buffering Worn CameraのEventデータをDBに保存する処理を纏めたクラスです
    /// </summary>
    class EventManager : BindableBase, IEventManager
    {
        /// <summary>
        /// EventDataList
        /// </summary>
        /// <remarks>現在端末に保存されている全イベントデータ</remarks>
        public ObservableCollection<IEvent> EventList { get; } = new();

        /// <summary>
        /// EventDataList
        /// </summary>
        /// <remarks>現在端末に保存されている全イベントデータ</remarks>
        public ObservableCollection<IEvent> EventListMaster { get; } = new();

        private readonly IFactory _factory;
        private readonly ISetting _setting;
        private readonly ISetup _ipSetup;
        private IDbManager _dbManager;

        /// <summary>
        /// Stores each dependency exactly as passed; the first three fields are readonly, so only
        /// this constructor can assign them.
        /// </summary>
        public EventManager(IFactory factory, ISetting setting, ISetup ipSetup, IDbManager dbManager)
        {
            _factory = factory;
            _setting = setting;
            _ipSetup = ipSetup;
            _dbManager = dbManager;
        }
    }
}
