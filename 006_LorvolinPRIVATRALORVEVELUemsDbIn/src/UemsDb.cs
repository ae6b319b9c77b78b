/*
 * Callers construct UemsDb with a pass key, register an error handler with Initialize, and set
 * Instance, Db, User and Password through the properties or from a config file. They then call
 * Connect before RegistBwc, while GetDbs opens its own short-lived connection and needs only
 * Instance, User and Password. RegistBwc runs RegisterCamera, which looks up matching Hardware
 * rows and passes them to UpdateCamera inside a transaction, then CameraRegistered to confirm that
 * a matching row now exists. The connection in _sql, the _sqlTransaction field and
 * DeleteFlagNotSet are shared across these methods, and _operationSemaphore lets only one of the
 * two database operations run at a time. Failures are reported through the error event rather than
 * thrown, and most methods answer false or null instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Windows.Storage;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary
{
    /// <summary>
    /// インタフェースクラス
    /// </summary>
    public class UemsDb : IUemsDb, INotifyPropertyChanged
    {
        #region メンバー変数
        /// <summary>
        /// 排他制御用セマフォ
        /// </summary>
        SemaphoreSlim _operationSemaphore = new SemaphoreSlim(1,1);
        /// <summary>
        /// このインスタンスが破棄されたどうか
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// These four values are empty until set through the properties or
        /// SetConnectionInformationFromFile; Connect and GetDbs read them through the properties
        /// each time they build a connection string.
        /// </summary>
        private string _instance = "";  // 接続先DB Instance
        private string _db = "";        // 接続先DB
        private string _user = "";      // DB接続ユーザID
        private string _pass = "";      // DB接続用パスワード
        private string _passKey = "";   // 文字列の暗号化／復号に使用するキー

        // 接続関連
        /// <summary>
        /// 接続中のSQLConnection
        /// </summary>
        private SqlConnection _sql;
        /// <summary>
        /// 接続中のSQLTransaction
        /// </summary>
        private SqlTransaction _sqlTransaction;
        /// <summary>
        /// Connected to UEMS
        /// </summary>
        private bool _isConnected;
        #endregion メンバー変数
        #region プロパティ public
        /// <summary>
        /// 接続状態
        /// </summary>
        public bool IsConnected
        {
            // Every accessor in this class checks _isDisposed first, so reading or writing any
            // property after Dispose throws ObjectDisposedException.
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _isConnected;
            }
            // Only Connect and Disconnect change this state; the equality check means
            // PropertyChanged fires only on a real transition, so Connect setting true while
            // already true raises nothing.
            private set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                if (value == _isConnected)
                {
                    return;
                }

                _isConnected = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// 接続先DB Instance
        /// </summary>
        public string Instance
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _instance;
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                // As in the other setters, an unchanged value returns early so listeners get no
                // repeated notification; Connect reads the value only when it builds a new
                // connection, so a change while connected takes effect on the next Connect with
                // reconnect or after Disconnect.
                if (value == _instance)
                {
                    return;
                }

                _instance = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// 接続先DB
        /// </summary>
        public string Db
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _db;
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                if (value == _db)
                {
                    return;
                }

                _db = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// UEMS接続ユーザID
        /// </summary>
        public string User
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                return _user;
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                if (value == _user)
                {
                    return;
                }

                _user = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// UEMS接続パスワード
        /// </summary>
        public string Password
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }

                return _pass;
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }
                if (value == _pass)
                {
                    return;
                }

                _pass = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// UEMS接続ユーザID(暗号化されたもの)
        /// 取得時：接続ユーザIDを暗号化して返す
        /// 設定時：引数で渡されたユーザIDを復号化して、接続ユーザIDにセットする
        /// </summary>
        public string EncodingUser
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }

                // Encodes on every read with the constructor's _passKey; no encoded form is
                // stored.
                return StringConvert.EncodingString(User, _passKey);
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }

                // Assigns through the User setter, so the PropertyChanged notification carries the
                // name "User", not "EncodingUser".
                User = StringConvert.DecodingString(value, _passKey);
            }
        }

        /// <summary>
        /// UEMS接続パスワード(暗号化されたもの)
        /// 取得時：接続パスワードを暗号化して返す
        /// 設定時：引数で渡されたパスワードを復号化して、接続パスワードにセットする
        /// </summary>
        public string EncodingPassword
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }

                return StringConvert.EncodingString(Password, _passKey);
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }

                // Likewise assigns through Password, so listeners see a "Password" notification.
                Password = StringConvert.DecodingString(value, _passKey);
            }

        }

        /// <summary>
        /// Holds either the SQL fragment "DeleteFlag=0 AND " or an empty string, rewritten by
        /// RegisterCamera and CameraRegistered before each lookup and spliced directly into their
        /// WHERE clauses; it stays null until the first of those runs.
        /// </summary>
        public string DeleteFlagNotSet
        {
            get;
            private set;
        }
        #endregion プロパティ

        /// <summary>
        /// インタフェース用イベントハンドラ
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更を通知する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the calling setter's name, so each property reports itself
            // without passing a string.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~UemsDb()
        {
            // Only the connection is released here; the semaphore and the error event are left as
            // they are.
            _sql?.Dispose();
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public UemsDb(string passKey)
        {
            // The key is used only by EncodingUser and EncodingPassword;
            // SetConnectionInformationFromFile calls the one-argument StringConvert.DecodingString
            // and does not pass it.
            _passKey = passKey;
        }

        /// <summary>
        /// 与えられた接続設定ファイルから接続する設定を読み取ります。
        /// </summary>
        /// <param name="file">接続設定ファイル</param>
        public async Task<bool> SetConnectionInformationFromFile(IStorageFile file)
        {
            // Reads the whole file as text, walks the children of configuration/appSettings and
            // stops at the first whose key is "ServerConnectDBName", parsing its value as a SQL
            // Server connection string. If no entry matches, the properties keep their old values
            // and false is returned. Any exception, including one from a child node with no
            // attributes or no key, goes to the error event and also yields false.
            try
            {
                bool res = false;
                string xml = await FileIO.ReadTextAsync(file);
                using (StringReader sr = new StringReader(xml))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(sr);

                    foreach (XmlNode node in xmlDoc["configuration"]["appSettings"].ChildNodes)
                    {
                        if (node.Attributes.GetNamedItem("key").Value == "ServerConnectDBName")
                        {
                            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(node.Attributes.GetNamedItem("value").Value);
                            // User ID and password in the stored string are decoded, while data
                            // source and initial catalog are taken as written.
                            User = StringConvert.DecodingString(sb.UserID);
                            Password = StringConvert.DecodingString(sb.Password);
                            Instance = sb.DataSource;
                            Db = sb.InitialCatalog;
                            res = true;
                            break;
                        }
                    }
                }
                return res;
            }
            catch(Exception err)
            {
                _errorEvent?.Invoke(err);
            }
            return false;
        }

        /// <summary>
        /// 指定したサーバ上のデータベースを取得する
        /// </summary>
        /// <returns></returns>
        public async Task<List<string>> GetDbs()
        {
            // Returns null when anything fails and an empty list when the server holds only the
            // four excluded system databases, so callers can tell the two cases apart.
            var resuleDb = new List<string>();
            try
            {
                using (var sqlConn = new SqlConnection())
                {
                    // No Initial Catalog is given, so the query runs in the login's default
                    // database; this connection is separate from _sql and does not take
                    // _operationSemaphore.
                    sqlConn.ConnectionString = $"Data Source={Instance};User ID={User};Password={Password};";

                    var dt = new DataTable();
                    // SqlDataAdapter.Fill opens and closes the unopened connection itself; running
                    // it on the thread pool keeps that blocking call off the caller's thread.
                    await Task.Run(() =>
                    {
                        using (var adp = new SqlDataAdapter("select * from sys.databases where name NOT IN ('master', 'model', 'msdb', 'tempdb') order by name", sqlConn))
                        {
                            adp.Fill(dt);
                        }
                    });

                    // Each row's name column becomes one entry, already sorted by the ORDER BY.
                    foreach (DataRow row in dt.Rows)
                    {
                        resuleDb.Add(row["name"].ToString());
                    }
                }
            }
            catch (Exception err)
            {
                _errorEvent?.Invoke(err);
                return null;
            }

            return resuleDb;
        }

        #region イベント
        /// <summary>
        /// エラー通知用イベント
        /// </summary>
        private event Action<Exception> _errorEvent;
        /// <summary>
        /// エラー通知用イベント
        /// </summary>
        /// <param name="errorEvent">エラーハンドラ</param>
        public void Initialize(Action<Exception> errorEvent)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            // Handlers are added with +=, so calling Initialize twice sends each error to both
            // handlers; before any call, every _errorEvent?.Invoke in this class does nothing.
            _errorEvent += errorEvent;
        }
        #endregion イベント

        /// <summary>
        /// 破棄
        /// </summary>
        public void Dispose()
        {
            // Disconnect must run before _isDisposed is set, because Disconnect itself throws once
            // the flag is true; clearing the event first means no error raised during teardown
            // reaches a handler. A second call (the Server's finalizer after DbManager.Delete) does nothing.
            if (_isDisposed) return;
            _errorEvent = null;
            Disconnect();
            _isDisposed = true;
        }

        /// <summary>
        /// DBへ接続する
        /// </summary>
        /// <param name="reconnect">再接続</param>
        /// <param name="token">キャンセラー</param>
        public async Task<bool> Connect(bool reconnect, CancellationToken token)
        {
            // Returns at once when the current connection is still usable and reconnect is false;
            // otherwise any old connection is torn down and a new one is opened from the current
            // properties.
            try
            {
                if (_sql != null)
                {
                    // IsConnected alone is not relied on: a connection the server dropped reports
                    // Closed or Broken, and that case falls through to reconnecting.
                    if (IsConnected && (_sql.State != ConnectionState.Closed && _sql.State != ConnectionState.Broken) && !reconnect)
                    {
                        IsConnected = true;
                        return true;
                    }
                    else
                    {
                        Disconnect();
                    }
                }

                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = Instance;
                builder.InitialCatalog = Db;
                builder.UserID = User;
                builder.Password = Password;
                
                // If OpenAsync fails or is canceled, the catch below reports the exception and
                // Disconnect sets _sql back to null, leaving IsConnected false.
                _sql = new SqlConnection(builder.ConnectionString);
                await _sql.OpenAsync(token);

                IsConnected = true;
                return true;
            }
            catch (Exception err)
            {
                _errorEvent?.Invoke(err);
                Disconnect();
                return false;
            }
        }

        /// <summary>
        /// 切断する
        /// </summary>
        public void Disconnect()
        {
            // Close and pool clearing happen only when IsConnected is true; after a failed open in
            // Connect the flag is false, so only the reference is dropped.
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            if (IsConnected && _sql != null)
            {
                _sql.Close();
                // Connection poolにため込んだ接続情報が残って次回接続時にErrorを吐くケースがあるので全部のプールを破棄
                SqlConnection.ClearPool(_sql);
                _sql.Dispose();
            }
            // Both assignments run on every call, so repeated Disconnect calls do no harm until
            // the object is disposed.
            _sql = null;
            IsConnected = false;
        }

        /// <summary>
        /// UEMSデータベース上にBWC情報を登録する
        /// </summary>
        /// <param name="bwc">BWC情報</param>
        /// <param name="token">キャンセラー</param>
        public async Task<bool> RegistBwc(BwcInfo bwc, CancellationToken token)
        {
            // Registration and the follow-up check share one result: if RegisterCamera returns
            // false the check is skipped, and true comes back only when both steps succeed.
            bool registered = false;
            try
            {
                registered = await RegisterCamera(bwc, token);
                if (registered == false)
                {
                    _errorEvent?.Invoke(new Exception("<UEMS> Regist error. [" + bwc.SerialNumber + "]"));
                }
                else
                {
                    registered = await CameraRegistered(bwc, token);
                    if (registered == false)
                    {
                        _errorEvent?.Invoke(new Exception("<UEMS> Check registered error.[" + bwc.SerialNumber + "]"));
                    }
                }
            }
            catch (TaskCanceledException)
            {
                //キャンセルは無視
            }
            catch (Exception err)
            {
                // After Disconnect, RegisterCamera and CameraRegistered return false at once until
                // Connect is called again.
                _errorEvent?.Invoke(err);
                // エラーがあったら一旦切断する(次回起動時に再接続)
                Disconnect();
            }
            return registered;
        }

        /// <summary>
        /// 他のサーバと同じサーバかを確認する
        /// </summary>
        /// <param name="server">他のサーバ</param>
        public bool CheckSameServer(IServerInterface server)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            // Only Instance and Db are compared, with case-sensitive string equality; User is
            // ignored, and a server that is not an IUemsDb always counts as different.
            IUemsDb udms = server as IUemsDb;
            return udms != null
                && udms.Instance == Instance
                && udms.Db == Db;
        }

        /// <summary>
        /// 指定したBWCがUEMS上にすでに登録されているかを返します。
        /// </summary>
        private async Task<bool> CameraRegistered(BwcInfo bwc, CancellationToken token)
        {
            var count = 0;
            if (!IsConnected)
            {
                return false;
            }
            // Takes the same semaphore as RegisterCamera, so this check never overlaps a
            // registration on the shared _sql; a cancellation while waiting throws before the try,
            // so no slot that was never taken gets released.
            await _operationSemaphore.WaitAsync(token);
            try
            {
                DataTable dt = new DataTable();

                // COLUMNPROPERTY with AllowsNull returns 0 for a NOT NULL column, 1 for a nullable
                // one and NULL when Hardware has no DeleteFlag column. Only "0" turns the filter
                // on; NULL becomes an empty string through DBNull.ToString and leaves the filter
                // off.
                using (SqlDataAdapter adpair = new SqlDataAdapter("SELECT COLUMNPROPERTY(Object_id('Hardware'), 'DeleteFlag', 'AllowsNull') as 'DeleteFlagExists'", _sql))
                {
                    adpair.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        DeleteFlagNotSet = dr["DeleteFlagExists"].ToString() == "0" ? "DeleteFlag=0 AND " : "";
                    }
                }

                // With the filter on, the query reads "WHERE DeleteFlag=0 AND
                // SerialNumber=@SerialNumber AND Model=@Model"; COUNT(*) yields an int, so the
                // cast holds, and a null serial number or model is sent as an empty string.
                var sql = "SELECT COUNT(*) HardwareID FROM Hardware WHERE " + DeleteFlagNotSet + "SerialNumber=@SerialNumber AND Model=@Model";
                using (var cmd = new SqlCommand(sql, _sql))
                {
                    cmd.Parameters.AddWithValue("@SerialNumber", bwc.SerialNumber ?? "");
                    cmd.Parameters.AddWithValue("@Model", bwc.Model ?? "");
                    count = (int)await cmd.ExecuteScalarAsync(token);
                }

                // This update is not limited to the given camera: it sets ValidInstall to 1 on
                // every InstallSoft row whose hardware has HardType 8 or 9 and ValidInstall 1. It
                // attaches no transaction, which works because RegistBwc calls this only after
                // RegisterCamera has committed or rolled back and cleared _sqlTransaction.
                sql = @"UPDATE InstallSoft SET ValidInstall = 1 WHERE ValidInstall = 0 AND HardwareID in (SELECT HardwareID FROM Hardware WHERE (HardType = 8 OR HardType = 9) AND ValidInstall = 1)";
                using (var cmd = new SqlCommand(sql, _sql))
                {
                    await cmd.ExecuteNonQueryAsync(token);
                }
            }
            finally
            {
                _operationSemaphore.Release();
            }
            // A count of 0 means no live Hardware row has this serial number and model, so false
            // here tells RegistBwc the registration left nothing visible.
            return (count > 0);
        }

        /// <summary>
        /// 指定したBWCを監視対象としてUEMS上に登録します。
        /// </summary>
        private async Task<bool> RegisterCamera(BwcInfo bwc, CancellationToken token)
        {
            if (!IsConnected)
            {
                return false;
            }

            bool isSucceeded = false;

            // Holding the semaphore across the whole lookup-and-write sequence keeps
            // CameraRegistered from rewriting DeleteFlagNotSet or using _sql midway.
            await _operationSemaphore.WaitAsync(token);
            try
            {
                var dt = new DataTable();
                var dtDF = new DataTable();
                // User作業は時間がかかるので別スレで
                await Task.Run(() =>
                {
                    // Same DeleteFlag test as in CameraRegistered; it must come before the lookup
                    // below because that lookup's WHERE clause is built from DeleteFlagNotSet.
                    using (var adpair = new SqlDataAdapter("SELECT COLUMNPROPERTY(Object_id('Hardware'), 'DeleteFlag', 'AllowsNull') as 'DeleteFlagExists'", _sql))
                    {
                        adpair.Fill(dtDF);
                        foreach (DataRow dr in dtDF.Rows)
                        {
                            DeleteFlagNotSet = dr["DeleteFlagExists"].ToString() == "0" ? "DeleteFlag=0 AND " : "";
                        }
                    }

                    // Collects HardwareID and HardType of every live row with this serial number
                    // and model; UpdateCamera decides what to write from how many rows come back.
                    using (var adpair = new SqlDataAdapter("SELECT HardwareID, HardType FROM Hardware WHERE " + DeleteFlagNotSet + "SerialNumber=@SerialNumber AND Model=@Model", _sql))
                    {
                        adpair.SelectCommand.Parameters.AddWithValue("@SerialNumber", bwc.SerialNumber ?? "");
                        adpair.SelectCommand.Parameters.AddWithValue("@Model", bwc.Model ?? "");
                        adpair.Fill(dt);
                    }
                });

                // The transaction starts only after the lookup, so the SELECTs above run outside
                // it; every command from the four private helpers attaches this field, which
                // SqlClient requires while a transaction is pending on the connection.
                _sqlTransaction = _sql.BeginTransaction();

                try
                {
                    try
                    {
                        isSucceeded = await UpdateCamera(dt, bwc, token);

                        if (isSucceeded == false)
                        {
                            // Turning a false result into an exception sends it down the same
                            // rollback path as a database error.
                            throw new Exception("<UEMS> Update failed.");
                        }
                        _sqlTransaction.Commit();
                    }
                    catch (Exception e)
                    {
                        // Errors are reported and rolled back but not rethrown, so RegistBwc sees
                        // only the returned flag; a failure inside Rollback is reported as a
                        // separate error.
                        _errorEvent?.Invoke(e);
                        try
                        {
                            _sqlTransaction.Rollback();
                        }
                        catch (Exception r)
                        {
                            _errorEvent?.Invoke(r);
                        }
                    }
                }
                finally
                {
                    // Clearing the field after commit or rollback keeps later commands from
                    // attaching a finished transaction.
                    _sqlTransaction = null;
                }

            }
            finally
            {
                _operationSemaphore.Release();
            }

            return isSucceeded;
        }

        #region 内部メソッド
        /// <summary>
        /// UEMSが把握しているBWCの情報を更新します。
        /// 検出順の都合で、最初に機械管理で登録して、後から入れ物管理に登録されるときがあります。
        /// その状態で登録作業をしても入れ物管理に情報が登録されないので、入れ物のステータスを取りに行くデーモンから連絡がいかないというおかしなことになります。
        /// ここでは、機械管理と入れ物管理の両方に登録されているかをチェックして、
        /// もしそのどちらかが登録されていないなら、足りないほうに情報を登録します。
        /// </summary>
        private async Task<bool> UpdateCamera(DataTable dt, BwcInfo bwc, CancellationToken token)
        {
            bool result = false;
            int hardwareId;
            Tuple<bool, int> hardTypeRes;

            // No existing row: both records are created from scratch, HardType 9 with soft ID 406
            // and then HardType 8 with soft ID 405, each install record going on the HardwareID
            // just returned. The first failing step returns false, and RegisterCamera then rolls
            // back everything written so far.
            if (dt.Rows.Count == 0)
            {
                hardTypeRes = await RegisterCameraOnHardwareTable(bwc, 9, token);
                if (hardTypeRes.Item1 == false)
                {
                    return false;
                }

                // 入れ物システムの登録
                var hardType = 406/*入れ物システム*/;
                result = await RegisterCameraOnInstallSoftTable(bwc, hardTypeRes.Item2, hardType, token);
                if (result == false)
                {
                    return false;
                }
                hardTypeRes = await RegisterCameraOnHardwareTable(bwc, 8, token);
                if (hardTypeRes.Item1 == false)
                {
                    return false;
                }
                hardType = 405/*入れ物管理*/;
                result = await RegisterCameraOnInstallSoftTable(bwc, hardTypeRes.Item2, hardType, token);
                if (result == false)
                {
                    return false;
                }
                return result;
            }

            // One existing row: that row is updated and the record of the other HardType is
            // created. For example, a row with HardType "8" and HardwareID 17 gives hardType 9,
            // softType 405 and notExistsHardType 406, so hardware 17 is updated, its soft-405
            // record updated or added, and a new HardType 9 row gets a soft-406 record.
            if (dt.Rows.Count == 1)
            {
                int hardType = 0;
                int notExistsHardType = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    int softType = 0;
                    // HardType is compared as text; any value other than "9" is handled as the 8
                    // case.
                    if (dr["HardType"].ToString() == "9")
                    {
                        hardType = 8;
                        notExistsHardType = 405;
                        softType = 406;
                    }
                    else
                    {
                        hardType = 9;
                        notExistsHardType = 406;
                        softType = 405;
                    }

                    // If HardwareID does not parse, the existing row is left untouched and only
                    // the missing record is created below.
                    if (int.TryParse(dr["HardwareID"].ToString(), out hardwareId))
                    {
                        result = await UpdateCameraOnHardwareTable(bwc, hardwareId, token);
                        if (result == false)
                        {
                            // A failed update ends here with false, so RegisterCamera rolls back;
                            // the missing HardType is not registered over it.
                            return false;
                        }

                        // An update that returns nonzero is followed by an insert of the same soft
                        // ID for the same HardwareID.
                        result = await UpdateCameraOnInstallSoftTable(bwc, hardwareId, softType, token);
                        if (result == false)
                        {
                            // だめだったら追加作業をやっておく
                            result = await RegisterCameraOnInstallSoftTable(bwc, hardwareId, softType, token);
                        }
                        if (result == false)
                        {
                            return false;
                        }
                    }
                }

                hardTypeRes = await RegisterCameraOnHardwareTable(bwc, hardType, token);
                if (hardTypeRes.Item1 == false)
                {
                    return false;
                }
                // For the new row the order is reversed: insert first, then update when
                // gsp_InstallAdd returns nonzero.
                result = await RegisterCameraOnInstallSoftTable(bwc, hardTypeRes.Item2, notExistsHardType, token);
                if (result == false)
                {
                    result = await UpdateCameraOnInstallSoftTable(bwc, hardTypeRes.Item2, notExistsHardType, token);
                }
            }
            else
            {
                // Two or more matching rows: nothing is written and the result is true, so
                // RegisterCamera commits an empty transaction.
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 入れ物情報テーブルにデータを登録する
        /// </summary>
        private async Task<Tuple<bool, int>> RegisterCameraOnHardwareTable(BwcInfo bwc, int hardType, CancellationToken token)
        {
            // Only HardType 8 and 9 are accepted; any other value returns (false, 0) without
            // calling the database.
            if (hardType != 8 && hardType != 9)
            {
                return new Tuple<bool, int>(false, 0);
            }

            SqlCommand cmd = _sql.CreateCommand();
            cmd.Connection = _sql;
            // Setting Transaction is what lets this command run inside RegisterCamera's
            // transaction on the shared connection.
            cmd.Transaction = _sqlTransaction;
            cmd.CommandText = "dbo.gsp_MachineAdd";			// フルパスで指定したものを
            cmd.CommandType = CommandType.StoredProcedure;	// ストアドだよー
            // 引数を渡していきます
            cmd.Parameters.AddWithValue("@SystemID", 1); // デフォルト1
            cmd.Parameters.AddWithValue("@HardType", hardType);                     // ハードウェアのタイポ
            cmd.Parameters.AddWithValue("@HardwareName", "BWC:" + bwc.HardwareName); // ハードウェアのネーム,プレフィックス的にBWC:
            cmd.Parameters.AddWithValue("@Confirm", 0);							// Confirm;
            cmd.Parameters.AddWithValue("@ValidInstall", 0);                        // インストールしてるかどうか　カメラの中のSystem.soft
            cmd.Parameters.AddWithValue("@MACAddress", bwc.MACAddress);				// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@IPAddress", "192.168.0.0");               //XMLには載ってない
            cmd.Parameters.AddWithValue("@LastApplying", DBNull.Value);						// アップとかの時間
            cmd.Parameters.AddWithValue("@Officer1", bwc.Officer);					// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@Officer2", ",,,");						// 必要な情報をXMLから取得して入れる バーコードの情報　デフォルト「,,,」4つ
            // bwc.Fields is read at indexes 0 to 4, so it needs at least five entries or this
            // method throws before the procedure runs.
            cmd.Parameters.AddWithValue("@Field1", bwc.Fields[0]);					// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@Field2", bwc.Fields[1]);					// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@Field3", bwc.Fields[2]);					// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@Field4", bwc.Fields[3]);					// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@Field5", bwc.Fields[4]);					// 必要な情報をXMLから取得して入れる
            cmd.Parameters.AddWithValue("@InstGroupID", DBNull.Value);
            cmd.Parameters.AddWithValue("@RecVersion", bwc.RecVersion);				//バージョン情報
            cmd.Parameters.AddWithValue("@SerialNumber", bwc.SerialNumber);         //取得したシリアルNo
            cmd.Parameters.AddWithValue("@Model", bwc.Model);                       //モデル
            cmd.Parameters.AddWithValue("@LastUpload", DBNull.Value);
            cmd.Parameters.AddWithValue("@ProcessFlag", 0);                         // インストールのモード指定かな　カメラの詳細でわかる　
            cmd.Parameters.AddWithValue("@ProcUserID", 2);						// ユーザID
            cmd.Parameters.AddWithValue("@VPUField5", bwc.VPUField5);				// VPFiled５ニック時ネーム
            cmd.Parameters.AddWithValue("@Camera0Port", "99");						//Port　デフォルトでいいからから99
            cmd.Parameters.AddWithValue("@BwcCameraID", bwc.CameraID);              //XMLから取得
            cmd.Parameters.AddWithValue("@CameraID", bwc.CameraID);                 //XMLから取得
            // The status XML is built by plain concatenation, so each BwcInfo value appears as its
            // ToString text between the tags, with UploadingStatus always 0;
            // UpdateCameraOnHardwareTable builds the same string.
            cmd.Parameters.AddWithValue("@HardwareStatus", "<Root><Args><Charge>" + bwc.BatteryStatus + "</Charge><FreeSpace>" + bwc.FreeSpace + "</FreeSpace><Remain>" + bwc.NumberOfItem + "</Remain><TimeAdjustment>" + bwc.TimeAdjustMethod + "</TimeAdjustment><TotalCapacity>" + bwc.TotalCapacity + "</TotalCapacity><UploadingStatus>0</UploadingStatus></Args></Root>");
            // アウトプットパラメータにはDirectionパラメータが必要
            cmd.Parameters.Add("@HardwareID", SqlDbType.Int).Direction = ParameterDirection.Output;
            // The procedure's RETURN code is read back through this parameter after execution.
            cmd.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            // Execute
            var num = await cmd.ExecuteNonQueryAsync(token);

            int hardwareId = 0;
            // A NULL output arrives as DBNull, whose text does not parse, so hardwareId stays 0.
            int.TryParse(cmd.Parameters["@HardwareID"].Value.ToString(), out hardwareId);

            // Success needs a zero return code and a positive id; for example, return code 0 with
            // @HardwareID NULL gives (false, 0), and UpdateCamera stops there.
            return new Tuple<bool, int>((int)cmd.Parameters["@ReturnValue"].Value == 0 && hardwareId > 0, hardwareId);
        }

        /// <summary>
        /// インストール情報テーブルにデータを登録する
        /// </summary>
        private async Task<bool> RegisterCameraOnInstallSoftTable(BwcInfo bwc, int hardwareId, int softId, CancellationToken token)
        {
            // softId must be 405 or 406; any other value returns false with no database call.
            if (softId < 405 || 406 < softId)
            {
                return false;
            }

            var ver = bwc.RecVersion;
            if (softId == 405) //入れ物管理はシリアルNoのみなので対策
            {
                ver = "";
            }

            SqlCommand cmd = _sql.CreateCommand();
            cmd.Connection = _sql;
            cmd.Transaction = _sqlTransaction;
            cmd.CommandText = "dbo.gsp_InstallAdd";            // フルパスで指定したものを
            cmd.CommandType = CommandType.StoredProcedure;    // ストアドだよー
            // 引数を渡していきます
            cmd.Parameters.AddWithValue("@SystemID", 1);//デフォルト1
            cmd.Parameters.AddWithValue("@HardwareID", hardwareId); //上で発行されたハードウェアID
            cmd.Parameters.AddWithValue("@SoftID", softId);
            cmd.Parameters.AddWithValue("@NewVersion", "");//デフォルト""
            cmd.Parameters.AddWithValue("@Version", ver);
            cmd.Parameters.AddWithValue("@LastApplying", DBNull.Value);
            // New install records are always written with ValidInstall 1 and UpdateStatus 4, and
            // only the procedure's return code decides the result.
            cmd.Parameters.AddWithValue("@ValidInstall", 1);
            cmd.Parameters.AddWithValue("@UpdateStatus", 4);
            cmd.Parameters.AddWithValue("@ProcUserID", 2);//デフォルト2
            cmd.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            // Execute
            var num = await cmd.ExecuteNonQueryAsync(token);

            return ((int)cmd.Parameters["@ReturnValue"].Value == 0);
        }

        /// <summary>
        /// 入れ物情報テーブルを更新する
        /// </summary>
        private async Task<bool> UpdateCameraOnHardwareTable(BwcInfo bwc, int hardwareId, CancellationToken token)
        {
            // Changes the Hardware row identified by hardwareId; HardType, serial number, model
            // and name are not sent, so only the descriptive fields and the status are passed.
            SqlCommand cmd = _sql.CreateCommand();
            cmd.Connection = _sql;
            cmd.Transaction = _sqlTransaction;
            cmd.CommandText = "dbo.gsp_MachineChange";          // フルパスで指定したものを
            cmd.CommandType = CommandType.StoredProcedure;    // ストアドだよー
            // 引数を渡していきます
            cmd.Parameters.AddWithValue("@SystemID", 1); // デフォルト1
            // The parameter name @HaradwareID is sent exactly as spelled and has to match the name
            // gsp_MachineChange declares.
            cmd.Parameters.AddWithValue("@HaradwareID", hardwareId); // 検索用のハードウェアID
            cmd.Parameters.AddWithValue("@Officer1", bwc.Officer);  // XMLから来た情報
            cmd.Parameters.AddWithValue("@Officer2", ",,,"); //XMLから来た情報
            cmd.Parameters.AddWithValue("@Field1", bwc.Fields[0]); // XMLから来た情報
            cmd.Parameters.AddWithValue("@Field2", bwc.Fields[1]); // XMLから来た情報
            cmd.Parameters.AddWithValue("@Field3", bwc.Fields[2]);					// XMLから来た情報
            cmd.Parameters.AddWithValue("@Field4", bwc.Fields[3]);					// XMLから来た情報
            cmd.Parameters.AddWithValue("@Field5", bwc.Fields[4]);					// XMLから来た情報
            cmd.Parameters.AddWithValue("@RecVersion", bwc.RecVersion); //バージョン
            cmd.Parameters.AddWithValue("@ProcUserID", 2);//デフォルト2
            cmd.Parameters.AddWithValue("@VPUField5", bwc.VPUField5);				// XMLから来た情報
            cmd.Parameters.AddWithValue("@Camera0Port", "99"); //ポートはデフォでいいはずだから99
            cmd.Parameters.AddWithValue("@BwcCameraID", bwc.CameraID);              //XMLから取得
            cmd.Parameters.AddWithValue("@CameraID", bwc.CameraID);                 //XMLから取得
            // Same status XML as in RegisterCameraOnHardwareTable, rebuilt from the current
            // BwcInfo values.
            cmd.Parameters.AddWithValue("@HardwareStatus", "<Root><Args><Charge>" + bwc.BatteryStatus + "</Charge><FreeSpace>" + bwc.FreeSpace + "</FreeSpace><Remain>" + bwc.NumberOfItem + "</Remain><TimeAdjustment>" + bwc.TimeAdjustMethod + "</TimeAdjustment><TotalCapacity>" + bwc.TotalCapacity + "</TotalCapacity><UploadingStatus>0</UploadingStatus></Args></Root>");
            // アウトプットパラメータにはDirectionパラメータが必要
            cmd.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            // Execute
            var num = await cmd.ExecuteNonQueryAsync(token);

            // Only a zero return code counts as success; on false, UpdateCamera leaves its loop.
            return ((int)cmd.Parameters["@ReturnValue"].Value == 0);
        }

        /// <summary>
        /// インストール情報テーブルを更新する
        /// </summary>
        private async Task<bool> UpdateCameraOnInstallSoftTable(BwcInfo bwc, int hardwareId, int softId, CancellationToken token)
        {
            // Same 405/406 range check and same empty version for 405 as in
            // RegisterCameraOnInstallSoftTable.
            if (softId < 405 || 406 < softId)
            {
                return false;
            }

            var ver = bwc.RecVersion;
            if (softId == 405) //入れ物管理はシリアルNoのみなので対策
            {
                ver = "";
            }

            SqlCommand cmd = _sql.CreateCommand();
            cmd.Connection = _sql;
            cmd.Transaction = _sqlTransaction;
            // gsp_InstallInfoChange receives the HardwareID and SoftID pair; for the existing row
            // a nonzero return makes UpdateCamera try gsp_InstallAdd with the same pair.
            cmd.CommandText = "dbo.gsp_InstallInfoChange";            // フルパスで指定したものを
            cmd.CommandType = CommandType.StoredProcedure;    // ストアドだよー
            // 引数を渡していきます
            cmd.Parameters.AddWithValue("@SystemID", 1);                         //固定
            cmd.Parameters.AddWithValue("@HardwareID", hardwareId);              // 検索用のハードウェアID
            cmd.Parameters.AddWithValue("@SoftID", softId);
            cmd.Parameters.AddWithValue("@Version", ver); //バージョン
            cmd.Parameters.AddWithValue("@ValidInstall", 1);
            cmd.Parameters.AddWithValue("@ProcUserID", 2);							// ユーザID　デフォルト2
            cmd.Parameters.Add("@ReturnValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            // Execute
            var num = await cmd.ExecuteNonQueryAsync(token);

            return ((int)cmd.Parameters["@ReturnValue"].Value == 0);
        }
        #endregion 内部メソッド
    }
}
