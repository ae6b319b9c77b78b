namespace Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary
{
    /// <summary>
    /// 定数定義クラス。
    /// </summary>
    static class Define
    {
        // ****************************　定数　****************************
        /// <summary>通信タイムアウト（ミリ秒）</summary>
        public const int HTTP_TIMEOUT_MS = 2 * 60 * 1000;
        /// <summary>通信プロトコル</summary>
        public const string HTTP_PROTOCOL = "https";
        /// <summary>デフォルトポート</summary>
        public const string HTTP_DEFAULT_PORT = "443";

        // ****************************　enum　****************************
        /// <summary>
        /// エンティティタイプ
        /// </summary>
        public enum EntityType
        {
            /// <summary>Entityタイプ：ユーザー。</summary>
            User = 1,
            /// <summary>Entityタイプ：UserGroup</summary>
            UserGroup = 2,
            /// <summary>Entityタイプ：パーツ。</summary>
            Parts = 3,
            /// <summary>Entityタイプ：ベンダー。</summary>
            Vendor = 4,
            /// <summary>Entityタイプ：ロケーション。</summary>
            Location = 5,
            /// <summary>Entityタイプ：ロケーションタイプ。</summary>
            LocationType = 6,
            /// <summary>Entityタイプ：単位。</summary>
            UnitOfMeasure = 7,
            /// <summary>Entityタイプ：装置グループ。</summary>
            EquipmentGroup = 8,
            /// <summary>Entityタイプ：属性。</summary>
            Attributes = 9,
            /// <summary>Entityタイプ：必要パーツリスト。</summary>
            PartsList = 10,
            /// <summary>Entityタイプ：ドキュメント。</summary>
            Document = 11,
            /// <summary>Entityタイプ：装置プロファイル。</summary>
            EquipmentProfile = 12,
            /// <summary>Entityタイプ：エリア。</summary>
            Area = 13,
            /// <summary>Entityタイプ：理由コード。</summary>
            ReasonCode = 14,
            /// <summary>Entityタイプ：理由コードグループ。</summary>
            ReasonCodeGroup = 15,
            /// <summary>Entityタイプ：イベントタイプ。</summary>
            MaintenanceEventType = 16,
            /// <summary>Entityタイプ：コストセンター。</summary>
            CostCenter = 17,
            /// <summary>Entityタイプ：プリコンパイルドチェックリスト。</summary>
            PrecompiledChecklist = 18,
            /// <summary>Entityタイプ：メンテナンステンプレート。</summary>
            MaintenanceOrderTemplate = 19,
            /// <summary>Entityタイプ：装置の写真。</summary>
            EquipmentPicture = 20,
            /// <summary>Entityタイプ：フィーダーの理由コード。</summary>
            FeederReasonCode = 21,
            /// <summary>Entityタイプ：フィーダーの理由コードグループ。</summary>
            FeederReasonCodeGroup = 22,
            /// <summary>Entityタイプ：フィーダーの属性。</summary>
            FeederAttribute = 23,
            /// <summary>Entityタイプ：フィーダーグループ。</summary>
            FeederGroup = 24,
            /// <summary>Entityタイプ：フィーダーパーツグループ。</summary>
            FeederPartGroup = 25,
            /// <summary>Entityタイプ：フィーダーピック。</summary>
            FeederPicture = 26,
            /// <summary>Entityタイプ：フィーダープロフィール。</summary>
            FeederProfile = 27,
            /// <summary>Entityタイプ：フィーダードック。</summary>
            FeederDocument = 28,
            /// <summary>Entityタイプ：メンテナンスオーダー。</summary>
            MaintenanceOrder = 29,
            /// <summary>Entityタイプ：レポート。</summary>
            Reports = 30,
            /// <summary>Entityタイプ：サイト。</summary>
            Site = 31,
            /// <summary>Entityタイプ：認証チェックリスト。</summary>
            CertificationCheckList = 32,
            /// <summary>Entityタイプ：フィーダータグ。</summary>
            FeederTag = 33,
            /// <summary>Entityタイプ：PanaCIMマッピング。</summary>
            PanaCIMMapping = 34,
            /// <summary>Entityタイプ：フィーダーテンプレート。</summary>
            FeederTemplate = 35,
            /// <summary>Entityタイプ：統合サーバー。</summary>
            IntegrationServer = 36,
            /// <summary>Entityタイプ：ルール設定。</summary>
            RuleConfiguration = 37,
            /// <summary>Entityタイプ：パブリッシュリスト。</summary>
            PublishList = 38,
            /// <summary>Entityタイプ：パブリッシュリストアクション。</summary>
            PublishListAction = 39,
            /// <summary>Entityタイプ：ソフトウェア</summary>
            Software = 40,
        }

        /// <summary>
        /// トランザクションエンティティーの型
        /// </summary>
        public enum TransactionEntityType
        {
            /// <summary>Entityタイプ：アセット。</summary>
            Asset = 1,
            /// <summary>Entityタイプ：マイナーアセット。</summary>
            MinorAsset,
            /// <summary>Entityタイプ：メンテナンスオーダー。</summary>
            MaintenanceOrder,
            /// <summary>Entityタイプ：拡張。</summary>
            Extension,
            /// <summary>Entityタイプ：リペアチケット。</summary>
            RepairTicket,
            /// <summary>Entityタイプ：遠隔モニタ。</summary>
            MMS,
            /// <summary>Entityタイプ：ユーザー。</summary>
            User,
            /// <summary>Entityタイプ：ソフトウェア。</summary>
            Software,
        }

        // ****************************　作成定数　****************************
        /// <summary>CreateMinorAsset</summary>
        public const string CREATE_MINOR_ASSET              = "CreateMinorAsset";
        /// <summary>GetEquipmentBySerialNumber</summary>
        public const string GET_EQUIPMENT_BY_SERIAL_NUMBER  = "GetEquipmentBySerialNumber";

        /// <summary>Entityタイプ：エンティティタイプ</summary>
        public const string PRM_ENTITY_TYPE                 = "entityType";
        /// <summary>Entityタイプ：アセット名</summary>
        public const string PRM_ASSET_NAME                  = "assetName";
        /// <summary>Entityタイプ：アセットシリアル番号</summary>
        public const string PRM_ASSET_SERIAL_NUMBER         = "assetSerialNumber";
        /// <summary>Entityタイプ：アセットモデル番号</summary>
        public const string PRM_ASSET_MODEL_NUMBER          = "assetModelNumber";
        /// <summary>Entityタイプ：アセットサブタイプ</summary>
        public const string PRM_ASSET_SUB_TYPE              = "assetSubType";
        /// <summary>Entityタイプ：理由コード新規メンテナンスオーダー</summary>
        public const string PRM_REASON_CODE_NEW_MAINTENANCE_ORDER = "reasonCodeNewMaintenanceOrder";
        /// <summary>Entityタイプ：理由コード新規リペアリクエスト</summary>
        public const string PRM_REASON_CODE_NEW_REPAIR_REQUEST    = "reasonCodeNewRepairRequest";
        /// <summary>Entityタイプ：理由コードキャンセルメンテナンスオーダー</summary>
        public const string PRM_REASON_CODE_CANCELLING_MAINTENANCE_ORDER = "reasonCodeCancellingMaintenanceOrder";
        /// <summary>Entityタイプ：理由コードキャンセルリペアリクエスト</summary>
        public const string PRM_REASON_CODE_CANCELLING_REPAIR_REQUEST    = "reasonCodeCancellingRepairRequest";
        /// <summary>Entityタイプ：アセットエリア</summary>
        public const string PRM_ASSET_AREA                  = "assetArea";
        /// <summary>Entityタイプ：シリアル番号</summary>
        public const string PRM_SERIAL_NUMBER               = "serialNumber";
        /// <summary>Entityタイプ：オペレータ</summary>
        public const string PRM_OPERATOR                    = "operator";
        /// <summary>Entityタイプ：属性</summary>
        public const string PRM_ATTRIBUTE                   = "attributes";
        /// <summary>Entityタイプ：Serial</summary>
        public const string PRM_SERIAL                      = "Serial";

        //// UpdateAttribute Parameter 定数

        /// <summary>Entityタイプ：最終の状態通知は、時間</summary>
        public const string PRM_LATESTNOTIF = "Date and time of latest status notification";

        /// <summary>Entityタイプ：所有者情報</summary>
        public const string PRM_OWNER = "Owner information";

        /// <summary>Entityタイプ：デバイスの状態</summary>
        public const string PRM_DEVICE_STATUS = "Device status";

        /// <summary>Entityタイプ：残りの記録容量</summary>
        public const string PRM_REMAINING = "Remaining recording capacity";

        /// <summary>Entityタイプ：レコードアキュマレート</summary>
        public const string PRM_ACCUMALATED = "Accumalated number of event";

        /// <summary>Entityタイプ：SDカードの書き込み寿命</summary>
        public const string PRM_SDLIFETIME = "SD card writing lifetime";

        /// <summary>Entityタイプ：または残りのバッテリー容量</summary>
        public const string PRM_REMAINING_BATTERY = "Remaining battery capacity";

        /// <summary>Entityタイプ：デバイスステータス</summary>
        public const string PRM_DEVICESTATUS = "Devicestatus";

        /// <summary>Entityタイプ：アフィリエイトバッジID</summary>
        public const string PRM_OFFICER = "OfficerId";

        /// <summary> Entityタイプ：ソフトウェアバージョン </summary>
        public const string PRM_SOFTVER = "Software version";
        
        /// <summary> Entityタイプ：ファームウェアのバージョン </summary>
        public const string PRM_FIRMVER = "Firmware version";
        
        /// <summary> Entityタイプ：バッテリーステータス </summary>
        public const string PRM_BATTERY = "Battery status";
        
        /// <summary> Entityタイプ：SDカードの空き容量 </summary>
        public const string PRM_FREESPACE = "Free space of SD card";
        
        /// <summary> Entityタイプ：MACアドレス </summary>
        public const string PRM_MAC = "MAC address";
        
        /// <summary> Entityタイプ：音声ビットレート（録音）</summary>
        public const string PRM_AUDIOBIT = "Audio bitrate (Recording)";
        
        /// <summary> Entityタイプ：ビデオビットレート（録音）</summary>
        public const string PRM_VIDEOBIT = "Video bitrate (Recording)";

        /// <summary> Entityタイプ：ipv4アドレス </summary>
        public const string PRM_IPV4 = "ipv4 address";

        /// <summary> Entityタイプ：最終アップロード日時 </summary>
        public const string PRM_UPLOADDATE = "Last upload date and time";
        
        /// <summary> Entityタイプ：Lastの状態通知日時 </summary>
        public const string PRM_NOTIFDATE = "Last state notification date and time";
        
        /// <summary> Entityタイプ：最新の更新日時 </summary>
        public const string PRM_UPDATEDATE = "Latest update date and time";
        
        /// <summary> Entityタイプ：FiveFieldNo.1 </summary>
        public const string PRM_FIVE1 = "FiveFieldNo1";

        /// <summary> Entityタイプ：FiveFieldNo.2 </summary>
        public const string PRM_FIVE2 = "FiveFieldNo2";
        
        /// <summary> Entityタイプ：FiveFieldNo.3 </summary>
        public const string PRM_FIVE3 = "FiveFieldNo3";
        
        /// <summary> Entityタイプ：FiveFieldNo.4 </summary>
        public const string PRM_FIVE4 = "FiveFieldNo4";
        
        /// <summary> Entityタイプ：FiveFieldNo.5 </summary>
        public const string PRM_FIVE5 = "FiveFieldNo5";


        // ****************************  値定数　****************************

        /// <summary>
        /// 値定数：作成時のアセット名のフォーマット。
        /// </summary>
        public const string VALUE_ASSET_NAME_CREATE = "{0}:BWC4000:{1}";
        /// <summary>
        /// 値定数：アセット名のフォーマット。
        /// </summary>
        public const string VALUE_ASSET_NAME = "BWC4000:{0}";
        /// <summary>
        /// 値定数：アセットサブタイプ。BWCに固定
        /// </summary>
        public const string VALUE_ASSET_SUB_TYPE = "BWC";
        /// <summary>
        /// 値定数：理由コード
        /// </summary>
        public const string VALUE_REASON_CODE = "BWCReasons";
        /// <summary>
        /// 値定数：オペレータ
        /// </summary>
        public const string VALUE_OPERATOR = "System";

        /// <summary>
        /// Transaction name for attribute updates, kept beside CREATE_MINOR_ASSET and
        /// GET_EQUIPMENT_BY_SERIAL_NUMBER and meant for Request.transaction. The PRM_ constants
        /// under the UpdateAttribute heading are the attribute names such a request carries. Unlike
        /// the camelCase keys used for creation, these are display-style strings with spaces,
        /// capitals and parentheses, such as "Audio bitrate (Recording)". They are compared as
        /// exact text, so any change to spelling, spacing or case names a different attribute
        /// rather than renaming the existing one.
        /// </summary>
        public const string VALUE_TRANSACTION_UPDATE = "UpdateAttribute";

        /// <summary>
        /// Fixed value whose name pairs it with PRM_OWNER, the "Owner information" attribute. As a
        /// constant it is the same for every device and every call. Any per-device owner text would
        /// therefore have to come from somewhere other than this class.
        /// </summary>
        public const string VALUE_OWNER = "Arbitrator";
        /// <summary>
        /// Fixed status text whose name pairs it with PRM_DEVICESTATUS ("Devicestatus", no space),
        /// not with PRM_DEVICE_STATUS ("Device status", with a space). These two keys differ by one
        /// space and are separate strings, so putting this value under the other key writes to a
        /// different attribute. The value is all upper case, and the service receives it exactly as
        /// written.
        /// </summary>
        public const string VALUE_DEVICESTATUS = "IMPORTFINISHED";

        /// <summary>
        /// The only numeric value constant, paired by name with PRM_AUDIOBIT. ParameterNode.value
        /// is typed object, so this int can be placed there without conversion. When
        /// Newtonsoft.Json serializes the request, an int held in an object is written as a JSON
        /// number, 128, not as the string "128". Changing the type to string would change how the
        /// value appears in the request body.
        /// </summary>
        public const int VALUE_AUDIOBIT = 128;


    }
}
