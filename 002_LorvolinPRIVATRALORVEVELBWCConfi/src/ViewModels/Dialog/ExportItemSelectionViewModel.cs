/*
 * Backs the export item selection dialog. The constructor pulls services from the application
 * container and builds a lookup of configured field names keyed by field id. SetValues turns a
 * list of chosen export fields into on/off flags on the shared settings object. Dispose releases
 * the subscription container and the wait handle the class owns.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Threading;

using Unity;

using Reactive.Bindings;
using Prism.Mvvm;

using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    class ExportItemSelectionViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Filled once in the constructor. Dictionary.Add throws ArgumentException if two field
        /// definitions share an id.
        /// </summary>
        public Dictionary<int, string> FieldDefinition = new Dictionary<int, string>();

        private IViewService _viewService;

        private ISetting _setting;
        private IBwcManager _bwcManager;
        private IBwc _bwc;
        private IConfigManager _config;

        /// <summary>
        /// Created in the signaled state and released in Dispose.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        private CompositeDisposable _disposables = new CompositeDisposable();

        public ExportItemSelectionViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _setting = App.Container.Resolve<ISetting>();
            // Reads the configuration from the IBwc registration named "setting".
            _config = App.Container.Resolve<IBwc>("setting").Config;
            foreach (var field in _config.Config2.SystemSettings.FieldDefinitions)
            {
                FieldDefinition.Add(field.id, field.FieldName);
            }
        }

        #region 外部公開

        /// <summary>
        /// 表示用リストを設定する
        /// </summary>
        /// <param name="exportList"></param>
        public void SetValues(List<ExportFieldID> exportList)
        {
            // Each flag is true only when its id is in the list, so ids left out clear their flag
            // and an empty list turns every export flag off. A null list throws
            // NullReferenceException.
            _setting.ExportOfficerInfo = exportList.Contains(ExportFieldID.OfficerInfo);
            _setting.ExportField1 = exportList.Contains(ExportFieldID.Field1);
            _setting.ExportField2 = exportList.Contains(ExportFieldID.Field2);
            _setting.ExportField3 = exportList.Contains(ExportFieldID.Field3);
            _setting.ExportField4 = exportList.Contains(ExportFieldID.Field4);
            _setting.ExportField5 = exportList.Contains(ExportFieldID.Field5);
            _setting.ExportCameraID = exportList.Contains(ExportFieldID.CameraID);
        }


        #endregion

        public void Dispose()
        {
            _disposables.Dispose();
            _autoResetEvent.Dispose();
        }
    }
}
