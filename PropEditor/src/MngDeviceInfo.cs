/*
 * Builds fixed lookup tables for the model and version combinations listed here, then turns a
 * chosen model and version into display strings, menu and tab word ID lists, and a default
 * definition file path. The constructor fills six Hashtables keyed by ModelCode or ModelVerCode
 * integers and resolves word IDs through MainApp.WordCtrl.GetWord; the methods here only read
 * those tables afterwards. A caller typically picks a model from GetModelList and a version from
 * GetVersionList, then calls SetThisProperties. SetThisProperties chains GetModelString,
 * GetVersionString and GetModelVerIndex, and uses the resulting index to select menus, tabs and
 * the definition file. The public properties then expose that selection.
 */
using System;
using System.IO;
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// Holds two kinds of state: the lookup tables, which are built once in the constructor, and
    /// the current selection fields, which change only through SetThisProperties or the property
    /// setters.
    /// </summary>
    public class MngDeviceInfo
    {
        #region Member

        // プロパティは外部から参照されるのでpublicで参照します
        protected Hashtable m_tblSupportModel;
        /// <summary>
        /// Maps a ModelCode integer to an inner Hashtable that maps a VersionCode integer to the
        /// version display string from GetWord, so version labels can differ per model.
        /// </summary>
        protected Hashtable m_tblSupportVersion;
        /// <summary>
        /// Maps a ModelCode integer to an inner Hashtable that maps a VersionCode integer to a
        /// ModelVerCode integer. The resulting index is the only key into the menu, tab and
        /// definition file tables below.
        /// </summary>
        protected Hashtable m_tblModelVersion;
        /// <summary>
        /// Maps a ModelVerCode integer to an int[] of WordMenu IDs; the Nd3 and Nd2 keys hold null.
        /// </summary>
        protected Hashtable m_tblMenuWord;
        /// <summary>
        /// Maps a ModelVerCode integer to an int[][] of WordTab IDs, where row i belongs to entry i
        /// of the matching menu array; the Nd3 and Nd2 keys hold null.
        /// </summary>
        protected Hashtable m_tblTabWord;
        /// <summary>
        /// Maps a ModelVerCode integer to a base definition file name from GetWord, or to null for
        /// Nd3 and Nd2. ExistDefFile later adds a prefix and the data folder to that name.
        /// </summary>
        protected Hashtable m_tblDefFile;

        //ポインタ情報
        protected string m_modelString;
        /// <summary>
        /// This field and the ones through m_fileDefault hold the result of the last
        /// SetThisProperties call. If a check fails partway, fields assigned before that check keep
        /// their new values, while later fields keep their old ones.
        /// </summary>
        protected string m_versionString;
        /// <summary>
        /// A ModelVerCode value after a successful lookup, or -1 when the model or version was not
        /// found.
        /// </summary>
        protected Int32 m_idxModelVer;
        protected Int32[] m_menuWords;
        /// <summary>
        /// Holds the same array instance that is stored in m_tblTabWord, not a copy, so writing
        /// into it changes the table entry for every index that shares it.
        /// </summary>
        protected Int32[][] m_tubWords;
        /// <summary>
        /// Either a full path under the data folder, or string.Empty when no prefixed file was
        /// found.
        /// </summary>
        protected string m_fileDefault;

        /// <summary>
        /// SetThisProperties never sets this field or m_indexVersion; they change only through
        /// IndexModel and IndexVersion.
        /// </summary>
        protected Int32 m_indexModel;
        protected Int32 m_indexVersion;

        /// <summary>
        /// モデル文字列
        /// </summary>
        public string ModelString
        {
            get { return m_modelString; }
            // Writes the field only. It does not repeat the lookups, so it can disagree with
            // IdxModelVer and the lists until SetThisProperties runs again.
            set { m_modelString = value; }
        }


        /// <summary>
        /// バージョン文字列
        /// </summary>
        public string VersionString
        {
            get { return m_versionString; }
            set { m_versionString = value; }
        }

        /// <summary>
        /// モデルとバージョン情報テーブルインデックス
        /// </summary>
        public Int32 IdxModelVer
        {
            get { return m_idxModelVer; }
            // Changing the index here does not reload ListMenuIds, ListMenuTabIds or DefaultFile;
            // those stay tied to the index that SetThisProperties last resolved.
            set { m_idxModelVer = value; }
        }


        /// <summary>
        /// モデルインデックス
        /// </summary>
        public Int32 IndexModel
        {
            get { return m_indexModel; }
            set { m_indexModel = value; }
        }


        /// <summary>
        /// バージョンインデックス
        /// </summary>
        public Int32 IndexVersion
        {
            get { return m_indexVersion; }
            set { m_indexVersion = value; }
        }


        /// <summary>
        /// モジュール単語IDリスト
        /// </summary>
        public Int32[] ListMenuIds
        {
            // Returns the array that is shared by every index mapped to the same menu set; it is
            // null after selecting ND300 or ND200.
            get { return m_menuWords; }
            set { m_menuWords = value; }
        }


        /// <summary>
        /// タグ単語IDリスト
        /// </summary>
        public Int32[][] ListMenuTabIds
        {
            // Row i lists the tabs for menu entry i of ListMenuIds. For example, with an ND400
            // index, row 0 is {Basic, TimeDate} under the Basic menu. It is null for ND300 and
            // ND200.
            get { return m_tubWords; }
            set { m_tubWords = value; }
        }


        /// <summary>
        /// 参照ファイル（データフォルダ配下に存在するファイルをデフォルト参照）
        /// </summary>
        public string DefaultFile
        {
            // After SetThisProperties this holds the first prefixed file that ExistDefFile found,
            // or string.Empty; it is not the base name taken from the table.
            get { return m_fileDefault; }
            set { m_fileDefault = value; }
        }
        #endregion

        #region 列挙型

        /// <summary>
        /// モデルリンク文字列列挙型
        /// </summary>
        public enum ModelCode
        {
            /// <summary>
            /// In declaration order ND400=0, ND300=1, ND200=2, HD600=3 and HD700=4; these integers
            /// are the keys of m_tblSupportModel, m_tblSupportVersion and m_tblModelVersion.
            /// </summary>
            ND400,
            ND300,
            ND200,
            HD600,
            HD700,
            /// <summary>
            /// All is 5, which is a key in no table. GetSupportModelVer treats it as "sum over
            /// every model", and the other lookups simply find nothing for it.
            /// </summary>
            All
        }


        /// <summary>
        /// モデル＋バージョン列挙型
        /// </summary>
        public enum ModelVerCode
        {
            /// <summary>
            /// Nd4V10x and Nd4V11x share the value 0, so both versions resolve to one set of menus,
            /// tabs and definition file; Nd4V12x then continues at 1. Hashtable.Add throws on a
            /// duplicate key, so the per-index tables add each shared value only once.
            /// </summary>
            Nd4V10x = 0,
            Nd4V11x = 0,
            Nd4V12x,
            Nd4V13x,
            Nd4V20x,
            Nd4V21x,
            Nd4V22x,
            Nd4V23x,
            Nd4V24x,
            Nd4V25x,
            Nd4V30x,
            Nd4V31x,
            /// <summary>
            /// Counting on from Nd4V31x=10 gives Nd3=11 and Nd2=12.
            /// </summary>
            Nd3,
            Nd2,
            /// <summary>
            /// HD600v10x counts on to 13, which equals the explicit 13 given to v20x and v21x; all
            /// three share index 13, and HD600v22x becomes 14.
            /// </summary>
            HD600v10x,
            HD600v20x = 13,
            HD600v21x = 13,
            HD600v22x,
            /// <summary>
            /// HD700v10x counts on to 15, matching the explicit 15 for v20x and v21x; HD700v22x
            /// becomes 16, the highest index.
            /// </summary>
            HD700v10x,
            HD700v20x = 15,
            HD700v21x = 15,
            HD700v22x,
        }


        /// <summary>
        /// バージョン文字列列挙型
        /// </summary>
        public enum VersionCode
        {
            /// <summary>
            /// Ver10x=0 up to Ver31x=11, then VerNone=12; these integers are the keys of the inner
            /// version tables.
            /// </summary>
            Ver10x,
            Ver11x,
            Ver12x,
            Ver13x,
            Ver20x,
            Ver21x,
            Ver22x,
            Ver23x,
            Ver24x,
            Ver25x,
            Ver30x,
            Ver31x,
            /// <summary>
            /// The only version key for ND300 and ND200, which expose a single version entry each.
            /// </summary>
            VerNone
        }

        /// <summary>
        /// エディターの表示制御に使用するWordIDです。
        ///     MODEL:{0}
        ///     TAB:{1}
        ///     VERSION:{2}
        ///     MENU:{3}
        ///     MESSAGE:{4}
        /// に分割されます。
        /// 新規追加する機種対応は{0}の機種の項目で追加対応します。
        ///     MODEL:DispRecND400を追加するときは1桁目に種別{3}と
        ///     MODEL:DispRecND400を参照するバージョンに対応した番号を追加します
        ///     
        /// 表示単語IDのWordID0001はひとつ以上単語定義ファイルを参照するので、
        /// 単語定義ファイルと連携して修正してください。
        /// </summary>
        #endregion

        #region 機種（種別：0x00）WordID定義

        /// <summary>
        /// 表示モデル名単語ID定義
        /// </summary>
        protected enum WordModel
        {
            /// <summary>
            /// Dummy takes 0 so that no real word ID is 0.
            /// </summary>
            Dummy = 0,               // インデックスのため  
            DispRecND400 = 3100001,
            DispCamNS202A = 3100002, //以下addCom対応
            /// <summary>
            /// Counts on from 3100002, so NW484=3100003, NS950=3100004 and NS960=3100005;
            /// DispRecND300 is then pinned explicitly at 3100006.
            /// </summary>
            DispCamNW484,
            DispCamNS950,
            DispCamNS960,
            DispRecND300 = 3100006,    //以下addRec対応
            /// <summary>
            /// ND200=3100007, HD600=3100008 and HD700=3100009 follow from the explicit 3100006
            /// above.
            /// </summary>
            DispRecND200,
            DispRecHD600,
            DispRecHD700,
            InternalRecND400 = 3100100,//内部名称
            /// <summary>
            /// Counts on from 3100100 to HD700=3100104. The constructor pairs each DispRec ID with
            /// the InternalRec ID of the same model.
            /// </summary>
            InternalRecND300,
            InternalRecND200,
            InternalRecHD600,
            InternalRecHD700,
        }
        #endregion

        #region バージョン（種別：0x01）WordID定義

        /// <summary>
        /// 表示バージョン名単語ID定義
        /// </summary>
        private enum WordVersion
        {
            Dummy = 0,               // インデックスのため
            /// <summary>
            /// These values are explicit and not in numeric order, so a new member needs its own
            /// unused number; an implicit value would follow the member above it and could land on
            /// an existing ID.
            /// </summary>
            Ver10X = 3101001,  //NW-484ユーザー用
            /// <summary>
            /// HD600 and HD700 label their Ver10x entry with this word, while ND400 labels Ver10x
            /// with Ver10X.
            /// </summary>
            Ver1X = 3101009,
            Ver200 = 3101002,
            Ver201 = 3101003,
            Ver2X = 3101010,
            Ver102 = 3101004,
            Ver11X = 3101005,
            Ver12X = 3101006,
            Ver13X = 3101007,
            Ver20X = 3101008,
            Ver21X = 3101011,
            Ver22X = 3101012,
            Ver23X = 3101013,
            Ver24X = 3101014,
            Ver25X = 3101015,
            Ver30X = 3101016,
            Ver31X = 3101017,
            /// <summary>
            /// Supplies the label for the VerNone entry of ND300 and ND200.
            /// </summary>
            VerNone = 10000002
        }
        #endregion

        #region 単語定義ファイル（種別：0x03）WordID定義

        /// <summary>
        /// 単語定義ファイルの参照IDです
        /// </summary>

        private enum WordDefFile
        {
            Dummy = 0,
            /// <summary>
            /// Several names share one value here: v10x/v11x, HD600 v10x/v20x and HD700 v10x/v20x.
            /// Reading either name returns the same file word.
            /// </summary>
            RecND400v10x = 3203001,
            RecND400v11x = 3203001,
            /// <summary>
            /// The constructor also uses this ID for Nd4V13x, so ND400 V12x and V13x read the same
            /// definition file.
            /// </summary>
            RecND400v12x = 3203002,
            /// <summary>
            /// Serves every index from Nd4V20x through Nd4V25x in m_tblDefFile.
            /// </summary>
            RecND400v20x = 3203006,
            RecND400v30x = 3203009,
            RecND400v31x = 3203010,
            RecHD600v10x = 3203007,
            RecHD600v20x = 3203007,
            RecHD600v22x = 3203011,
            RecHD700v10x = 3203008,
            RecHD700v20x = 3203008,
            RecHD700v22x = 3203012,
        }
        #endregion

        #region メニュー文字列定義（種別：0x02）WordID定義
        /// <summary>
        /// 該当モデルが対象製品にない場合表示しないメニュー
        /// </summary>
        private enum WordMenu
        {
            Dummy = 0,               // インデックスのため
            /// <summary>
            /// Menus appear in the order of the arrays built in the constructor, not in the numeric
            /// order of these IDs; for example, Display (3201015) sits between Schedule and Server
            /// for HD models.
            /// </summary>
            Basic = 3201001,          // Basic
            Emergency = 3201002,          // 緊急録画・パニック
            EventAct = 3201003,          // Event Action
            Schedule = 3201004,          // Schedule
            Camera = 3201005,          // Camera
            Server = 3201006,          // Server
            Network = 3201007,          // Network
            User = 3201008,          // User
            Maintenance = 3201009,          // Maintenance
            Comm = 3201010,          // やりとり（共通）廃止
            MultiScreen = 3201011,          // Multi Screen
            Alarm = 3201012,          // Alarm
            Authentication = 3201013,          // 認証（廃止）
            Simple = 3201014,          // かんたんモード(廃止）
            Display = 3201015,          // 「表示」    NV-NW484用
            Communicate = 3201016,          // 「伝送」    NV-NW484用
        }
        #endregion

        #region タブ文字列定義（種別：0x02）WordID定義
        /// <summary>
        /// 該当モデル、バージョンが対象製品にない場合表示しないタブ
        /// </summary>
        private enum WordTab
        {
            Dummy = 0,               // インデックスのため
            /// <summary>
            /// Basic is reused as the first tab under several menus, such as Event Action, Network
            /// and User, so the same tab ID can appear in more than one row.
            /// </summary>
            Basic = 3202001,          // 基本設定
            TimeDate = 3202002,          // 時刻設定
            /// <summary>
            /// Used in the HD tab table in place of TimeDate.
            /// </summary>
            TimeDateHD600 = 3202046,      // 時刻設定（Act-DL)
            Emergency = 3202003,          // 緊急録画・パニック
            Terminal = 3202004,          // 端末
            SiteAlarm = 3202005,          // サイトアラーム
            CommandAlarm = 3202006,          // コマンドアラーム
            TimeTable = 3202007,          // 週間スケジュール
            SpecialDays = 3202008,          // 特別日
            NwCamera = 3202009,          // カメラ設定
            Group = 3202010,          // グループ
            Sequence = 3202011,          // シーケンス
            Ntp = 3202012,          // NTP
            Ftp = 3202013,          // FTP
            Mail = 3202014,          // メール
            Proxy = 3202015,          // プロキシ
            Ddns = 3202016,          // DDNS
            Snmp = 3202017,          // SNMP
            LorvolinAlarmProtocol = 3202018,          // アラームプロトコル
            AdministratorUser = 3202019,          // 管理者
            Host = 3202020,          // ホスト通知
            UserLevel = 3202021,          // ユーザーレベル
            ProductInformation = 3202022,          // 製品情報
            Disk = 3202023,          // ディスク
            SDmemoryCard = 3202024,    // SDメモリーカード（未使用単語）
            JpegMpeg4 = 3202025,          // JPEG/MPEG-4
            Camera = 3202026,          // カメラ  NV-NW484用On Screen Menu
            Audio = 3202027,          // 音声
            ImageAbf = 3202028,          // 映像・ABF
            MultiScreen = 3202029,          // マルチ画面
            Alarm = 3202030,          // アラーム
            Notification = 3202031,          // 通知
            User = 3202032,          // ユーザ
            Network = 3202033,          // ネットワーク   共通(将来廃止)
            FtpPeriodic = 3202034,          // Ftp定時 --->> WordTab.Ftp
            Setup = 2284005,          // セットアップ
            Recording = 3202035,          // 「伝送」のセレクター制御
            Common = 3202036,          // 「伝送」のセレクター制御
            TerminalCommand = 3202037,
            VideoLoss = 3202038,        // MODIFY V3.7 ND300対応ページング追加
            VMD = 3202039,              // MODIFY V3.7 ND300対応ページング追加
            Monitor1 = 3202040,         // MODIFY V3.7 ND300対応ページング追加
            Monitor2 = 3202041,         // MODIFY V3.7 ND300対応ページング追加
            /// <summary>
            /// Some tab IDs, such as this one, Setup, CameraControl and Dns, fall outside the
            /// 3202xxx run, so IDs are not contiguous and each new tab needs an explicit value.
            /// </summary>
            CameraTitle = 2251008,
            Cascade = 3202042,          // MODIFY V3.7 ND300対応ページング追加（classic compatible only）
            CameraControl = 2284012,    // MODIFY V3.7 ND300対応ページング追加（classic compatible only）
            PSDataSetup = 3202043,      // MODIFY V3.7 HD600/HD700対応ページング追加
            RS485Setup = 3202044,       // MODIFY V3.7 HD600/HD700対応ページング追加
            Dns = 2271014,              // MODIFY V3.7 ND300対応ページング追加
            Transmission = 3202045
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public MngDeviceInfo()
        {
            // テーブル生成
            m_tblSupportModel = new Hashtable();
            // Each SupportModel looks up both names once, here, and keeps the resulting strings.
            // Keys are ModelCode integers 0 to 4, and adding a duplicate key would throw.
            m_tblSupportModel.Add((int)ModelCode.ND400, new SupportModel(
                (int)WordModel.DispRecND400, (int)WordModel.InternalRecND400));
            m_tblSupportModel.Add((int)ModelCode.ND300, new SupportModel(
                (int)WordModel.DispRecND300, (int)WordModel.InternalRecND300));
            m_tblSupportModel.Add((int)ModelCode.ND200, new SupportModel(
                (int)WordModel.DispRecND200, (int)WordModel.InternalRecND200));
            m_tblSupportModel.Add((int)ModelCode.HD600, new SupportModel(
                (int)WordModel.DispRecHD600, (int)WordModel.InternalRecHD600));
            m_tblSupportModel.Add((int)ModelCode.HD700, new SupportModel(
                (int)WordModel.DispRecHD700, (int)WordModel.InternalRecHD700));


            // ND400 has twelve versions, Ver10x through Ver31x, so its inner table has keys 0 to
            // 11.
            Hashtable tblSupportVersionND400 = new Hashtable();
            tblSupportVersionND400.Add((int)VersionCode.Ver10x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver10X));
            tblSupportVersionND400.Add((int)VersionCode.Ver11x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver11X));
            tblSupportVersionND400.Add((int)VersionCode.Ver12x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver12X));
            tblSupportVersionND400.Add((int)VersionCode.Ver13x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver13X));
            tblSupportVersionND400.Add((int)VersionCode.Ver20x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver20X));
            tblSupportVersionND400.Add((int)VersionCode.Ver21x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver21X));
            tblSupportVersionND400.Add((int)VersionCode.Ver22x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver22X));
            tblSupportVersionND400.Add((int)VersionCode.Ver23x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver23X));
            tblSupportVersionND400.Add((int)VersionCode.Ver24x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver24X));
            tblSupportVersionND400.Add((int)VersionCode.Ver25x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver25X));
            tblSupportVersionND400.Add((int)VersionCode.Ver30x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver30X));
            tblSupportVersionND400.Add((int)VersionCode.Ver31x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver31X));

            // ND300 gets only a VerNone entry (key 12); ND200 below is built the same way.
            Hashtable tblSupportVersionND300 = new Hashtable();
            tblSupportVersionND300.Add((int)VersionCode.VerNone, MainApp.WordCtrl.GetWord((int)WordVersion.VerNone));

            Hashtable tblSupportVersionND200 = new Hashtable();
            tblSupportVersionND200.Add((int)VersionCode.VerNone, MainApp.WordCtrl.GetWord((int)WordVersion.VerNone));

            // HD600 supports Ver10x, Ver20x, Ver21x and Ver22x, with keys 0, 4, 5 and 6; Ver10x
            // uses the Ver1X label.
            Hashtable tblSupportVersionHD600 = new Hashtable();
            tblSupportVersionHD600.Add((int)VersionCode.Ver10x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver1X));
            tblSupportVersionHD600.Add((int)VersionCode.Ver20x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver20X));
            tblSupportVersionHD600.Add((int)VersionCode.Ver21x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver21X));
            tblSupportVersionHD600.Add((int)VersionCode.Ver22x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver22X));

            // HD700 has the same keys and labels as HD600 but uses its own Hashtable instance.
            Hashtable tblSupportVersionHD700 = new Hashtable();
            tblSupportVersionHD700.Add((int)VersionCode.Ver10x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver1X));
            tblSupportVersionHD700.Add((int)VersionCode.Ver20x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver20X));
            tblSupportVersionHD700.Add((int)VersionCode.Ver21x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver21X));
            tblSupportVersionHD700.Add((int)VersionCode.Ver22x, MainApp.WordCtrl.GetWord((int)WordVersion.Ver22X));

            m_tblSupportVersion = new Hashtable();
            m_tblSupportVersion.Add((int)ModelCode.ND400, tblSupportVersionND400);
            m_tblSupportVersion.Add((int)ModelCode.ND300, tblSupportVersionND300);
            m_tblSupportVersion.Add((int)ModelCode.ND200, tblSupportVersionND200);
            m_tblSupportVersion.Add((int)ModelCode.HD600, tblSupportVersionHD600);
            m_tblSupportVersion.Add((int)ModelCode.HD700, tblSupportVersionHD700);


            // Ver10x and Ver11x both map to index 0. Ver12x through Ver31x map to 1 through 10, so
            // twelve entries yield eleven distinct indices.
            Hashtable tblModelVersionND400 = new Hashtable();
            tblModelVersionND400.Add((int)VersionCode.Ver10x, (int)ModelVerCode.Nd4V10x);
            tblModelVersionND400.Add((int)VersionCode.Ver11x, (int)ModelVerCode.Nd4V11x);
            tblModelVersionND400.Add((int)VersionCode.Ver12x, (int)ModelVerCode.Nd4V12x);
            tblModelVersionND400.Add((int)VersionCode.Ver13x, (int)ModelVerCode.Nd4V13x);
            tblModelVersionND400.Add((int)VersionCode.Ver20x, (int)ModelVerCode.Nd4V20x);
            tblModelVersionND400.Add((int)VersionCode.Ver21x, (int)ModelVerCode.Nd4V21x);
            tblModelVersionND400.Add((int)VersionCode.Ver22x, (int)ModelVerCode.Nd4V22x);
            tblModelVersionND400.Add((int)VersionCode.Ver23x, (int)ModelVerCode.Nd4V23x);
            tblModelVersionND400.Add((int)VersionCode.Ver24x, (int)ModelVerCode.Nd4V24x);
            tblModelVersionND400.Add((int)VersionCode.Ver25x, (int)ModelVerCode.Nd4V25x);
            tblModelVersionND400.Add((int)VersionCode.Ver30x, (int)ModelVerCode.Nd4V30x);
            tblModelVersionND400.Add((int)VersionCode.Ver31x, (int)ModelVerCode.Nd4V31x);

            // Maps VerNone (12) to Nd3 (11); ND200 below maps VerNone to Nd2 (12).
            Hashtable tblModelVersionND300 = new Hashtable();
            tblModelVersionND300.Add((int)VersionCode.VerNone, (int)ModelVerCode.Nd3);

            Hashtable tblModelVersionND200 = new Hashtable();
            tblModelVersionND200.Add((int)VersionCode.VerNone, (int)ModelVerCode.Nd2);

            // Ver10x, Ver20x and Ver21x all map to 13, and Ver22x maps to 14, so HD600 has four
            // version entries but only two menu, tab and file selections.
            Hashtable tblModelVersionHD600 = new Hashtable();
            tblModelVersionHD600.Add((int)VersionCode.Ver10x, (int)ModelVerCode.HD600v10x);
            tblModelVersionHD600.Add((int)VersionCode.Ver20x, (int)ModelVerCode.HD600v20x);
            tblModelVersionHD600.Add((int)VersionCode.Ver21x, (int)ModelVerCode.HD600v21x);
            tblModelVersionHD600.Add((int)VersionCode.Ver22x, (int)ModelVerCode.HD600v22x);

            // Ver10x, Ver20x and Ver21x map to 15, and Ver22x maps to 16.
            Hashtable tblModelVersionHD700 = new Hashtable();
            tblModelVersionHD700.Add((int)VersionCode.Ver10x, (int)ModelVerCode.HD700v10x);
            tblModelVersionHD700.Add((int)VersionCode.Ver20x, (int)ModelVerCode.HD700v20x);
            tblModelVersionHD700.Add((int)VersionCode.Ver21x, (int)ModelVerCode.HD700v21x);
            tblModelVersionHD700.Add((int)VersionCode.Ver22x, (int)ModelVerCode.HD700v22x);

            m_tblModelVersion = new Hashtable();
            m_tblModelVersion.Add((int)ModelCode.ND400, tblModelVersionND400);
            m_tblModelVersion.Add((int)ModelCode.ND300, tblModelVersionND300);
            m_tblModelVersion.Add((int)ModelCode.ND200, tblModelVersionND200);
            m_tblModelVersion.Add((int)ModelCode.HD600, tblModelVersionHD600);
            m_tblModelVersion.Add((int)ModelCode.HD700, tblModelVersionHD700);


            // Its nine entries line up with the nine rows of tabND400v20x, so reordering one
            // without the other shifts every tab list onto the wrong menu.
            int[] menuND403456IDs = new Int32[]                 // for ND400
           {
                (int)WordMenu.Basic,            //3201001
                (int)WordMenu.Emergency,        //3201002
                (int)WordMenu.EventAct,         //3201003
                (int)WordMenu.Schedule,         //3201004
                (int)WordMenu.Camera,           //3201005
                (int)WordMenu.Server,           //3201006
                (int)WordMenu.Network,          //3201007
                (int)WordMenu.User,             //3201008
                (int)WordMenu.Maintenance       //3201009
           };
            // Display and Communicate take the places that Emergency and Camera hold for ND400.
            // These nine entries line up with the rows of tabHD700v22x.
            int[] menuHD700IDs = new Int32[]                    // for HD600/HD700
            {
                (int)WordMenu.Basic,            //3201001
                (int)WordMenu.EventAct,         //3201003
                (int)WordMenu.Schedule,         //3201004
                (int)WordMenu.Display,          //3201015     
                (int)WordMenu.Communicate,      //3201016  
                (int)WordMenu.Server,           //3201006
                (int)WordMenu.Network,          //3201007
                (int)WordMenu.User,             //3201008
                (int)WordMenu.Maintenance       //3201009
           };

            // Adds exactly one entry for each distinct index from 0 to 16, which makes 17 keys.
            // Alias names such as Nd4V11x and HD600v20x are left out because they carry the same
            // key, and Add would throw. Every ND400 index shares one array instance.
            m_tblMenuWord = new Hashtable();
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V10x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V12x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V13x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V20x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V21x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V22x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V23x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V24x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V25x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V30x, menuND403456IDs);
            m_tblMenuWord.Add((int)ModelVerCode.Nd4V31x, menuND403456IDs);
            // Nd3 and Nd2 are stored with a null value rather than left out, so the Contains check
            // in SetThisProperties succeeds and ListMenuIds becomes null.
            m_tblMenuWord.Add((int)ModelVerCode.Nd3, null);
            m_tblMenuWord.Add((int)ModelVerCode.Nd2, null);
            m_tblMenuWord.Add((int)ModelVerCode.HD600v10x, menuHD700IDs);
            m_tblMenuWord.Add((int)ModelVerCode.HD600v22x, menuHD700IDs);
            m_tblMenuWord.Add((int)ModelVerCode.HD700v10x, menuHD700IDs);
            m_tblMenuWord.Add((int)ModelVerCode.HD700v22x, menuHD700IDs);

            // 機種Ver別に表示するタブ
            int[][] tabND400v20x = new int[9][] {
               new int[]{ // Basic
                    (int)WordTab.Basic,       
                    (int)WordTab.TimeDate },
                new int[]{ // Emergency
                     (int)WordTab.Emergency },
                new int[]{ // Event Action
                     (int)WordTab.Basic,
                     (int)WordTab.Terminal,
                     (int)WordTab.SiteAlarm,
                     (int)WordTab.CommandAlarm },
                new int[]{ // Schedule
                     (int)WordTab.TimeTable, 
                     (int)WordTab.SpecialDays }, 
                new int[] { // Camera
                    (int)WordTab.NwCamera,
                    (int)WordTab.Group, 
                    (int)WordTab.Sequence}, 
                new int[] { // Server
                    (int)WordTab.Ntp,
                    (int)WordTab.Ftp,
                    (int)WordTab.Mail,
                    (int)WordTab.Proxy
                },
                new int[] { // Network
                     (int)WordTab.Basic,
                     (int)WordTab.Ddns,
                     (int)WordTab.Snmp,
                     (int)WordTab.LorvolinAlarmProtocol
                },
                new int[]{ // User
                    (int)WordTab.Basic, 
                    (int)WordTab.AdministratorUser,
                    (int)WordTab.Host,
                    (int)WordTab.UserLevel
                }, 
                new int[]{ // Maintenance
                    (int)WordTab.Disk
                }
            };

            // Each of the nine rows holds the tabs for the HD menu at the same position; for
            // example, row 3 (Display) lists Common, Monitor1, Monitor2, CameraTitle, Network and
            // Cascade.
            int[][] tabHD700v22x = new int[9][] {
            new int[]{ // Basic
                    (int)WordTab.Basic,    
                    (int)WordTab.TimeDateHD600, // MODIFY V3.7 不具合対応。
                    (int)WordTab.Recording,
                    (int)WordTab.Audio,
                    (int)WordTab.Emergency }, 
                new int[]{ // Event Action
                     (int)WordTab.Common,
                     (int)WordTab.TerminalCommand,
                     (int)WordTab.SiteAlarm,
                     (int)WordTab.VideoLoss,
                     (int)WordTab.VMD
                },
                new int[]{ // Schedule
                     (int)WordTab.TimeTable,
                     (int)WordTab.SpecialDays
                }, 
                new int[]{ // Display
                     (int)WordTab.Common,
                     (int)WordTab.Monitor1,
                     (int)WordTab.Monitor2,
                     (int)WordTab.CameraTitle,
                     (int)WordTab.Network,
                     (int)WordTab.Cascade
                },
                new int[] { // Communicate
                    (int)WordTab.CameraControl,
                    (int)WordTab.PSDataSetup,
                    (int)WordTab.RS485Setup
                }, 
                new int[] { // Server
                    (int)WordTab.Ntp,
                    (int)WordTab.Ftp,
                    (int)WordTab.Mail
                },
                new int[] { // Network
                     (int)WordTab.Basic,
                     (int)WordTab.Dns,
                     (int)WordTab.Ddns,
                     (int)WordTab.Snmp,
                     (int)WordTab.LorvolinAlarmProtocol,
                     (int)WordTab.Transmission
                },
                new int[]{ // User
                    (int)WordTab.Basic,
                    (int)WordTab.AdministratorUser,
                    (int)WordTab.Host,
                    (int)WordTab.UserLevel
                }, 
                new int[]{ // Maintenance
                    (int)WordTab.Disk
                }
            };

            // Uses the same 17 keys as m_tblMenuWord. SetThisProperties checks each table
            // separately, so a key present in one table and missing from the other makes it return
            // false. Every ND400 index, including 0, uses tabND400v20x.
            m_tblTabWord = new Hashtable();            // 機種Ver別に表示するタブ
            m_tblTabWord.Add((int)ModelVerCode.Nd4V10x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V12x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V13x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V20x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V21x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V22x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V23x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V24x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V25x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V30x, tabND400v20x);
            m_tblTabWord.Add((int)ModelVerCode.Nd4V31x, tabND400v20x);
            // Null values keep the keys present, so selecting ND300 or ND200 leaves ListMenuTabIds
            // null instead of failing.
            m_tblTabWord.Add((int)ModelVerCode.Nd3, null);
            m_tblTabWord.Add((int)ModelVerCode.Nd2, null);
            m_tblTabWord.Add((int)ModelVerCode.HD600v10x, tabHD700v22x);
            m_tblTabWord.Add((int)ModelVerCode.HD600v22x, tabHD700v22x);
            m_tblTabWord.Add((int)ModelVerCode.HD700v10x, tabHD700v22x);
            m_tblTabWord.Add((int)ModelVerCode.HD700v22x, tabHD700v22x);


            // Uses the same 17 keys as the menu and tab tables, with GetWord resolving each
            // WordDefFile ID to a base name. For example, index 13 (HD600 v10x, v20x and v21x)
            // reads RecHD600v10x.
            m_tblDefFile = new Hashtable();            // 機種名から単語定義ファイルに参照する
            m_tblDefFile.Add((int)ModelVerCode.Nd4V10x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v10x));   // for ND403M
            m_tblDefFile.Add((int)ModelVerCode.Nd4V12x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v12x));   // for ND403A
            m_tblDefFile.Add((int)ModelVerCode.Nd4V13x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v12x));   // for ND430
            m_tblDefFile.Add((int)ModelVerCode.Nd4V20x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v20x));   // for ND4xx V20x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V21x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v20x));   // for ND4xx V20x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V22x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v20x));   // for ND4xx V20x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V23x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v20x));   // for ND4xx V20x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V24x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v20x));   // for ND4xx V20x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V25x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v20x));   // for ND4xx V20x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V30x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v30x));   // for ND4xx V30x
            m_tblDefFile.Add((int)ModelVerCode.Nd4V31x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecND400v31x));   // for ND4xx V31x
            // Nd3 and Nd2 keep null here, which SetThisProperties passes on to ExistDefFile.
            m_tblDefFile.Add((int)ModelVerCode.Nd3, null);
            m_tblDefFile.Add((int)ModelVerCode.Nd2, null);
            m_tblDefFile.Add((int)ModelVerCode.HD600v10x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecHD600v10x));
            m_tblDefFile.Add((int)ModelVerCode.HD600v22x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecHD600v22x));
            m_tblDefFile.Add((int)ModelVerCode.HD700v10x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecHD700v10x));
            m_tblDefFile.Add((int)ModelVerCode.HD700v22x, MainApp.WordCtrl.GetWord((int)WordDefFile.RecHD700v22x));
        }


        #endregion

        #region メソッド
        /// <summary>
        /// Returns the stored table itself, keyed by ModelCode integer with SupportModel values, so
        /// any change made by a caller alters this instance's data.
        /// </summary>
        public Hashtable GetModelList()
        {
            return m_tblSupportModel;
        }

        /// <summary>
        /// Returns the shared inner table of VersionCode integer to label, or null when the model
        /// key is absent (for example, ModelCode.All).
        /// </summary>
        public Hashtable GetVersionList(int model)
        {
            Hashtable tblVersion = null;

            if (m_tblSupportVersion.Contains(model))
            {
                tblVersion = (Hashtable)m_tblSupportVersion[model];
            }

            return tblVersion;
        }

        /// <summary>
        /// Counts version entries, not distinct indices. All gives 12+1+1+4+4 = 22; ND400 gives 12
        /// even though Ver10x and Ver11x share index 0; an unknown code gives 0.
        /// </summary>
        public int GetSupportModelVer(ModelCode modelCode)
        {
            Hashtable curTable;
            int sumCount = 0;

            if (ModelCode.All == modelCode)
            {
                // Hashtable enumeration order is unspecified, which does not matter because the
                // entries are only summed.
                foreach (DictionaryEntry ientry in m_tblModelVersion)
                {
                    curTable = (Hashtable)ientry.Value;
                    sumCount = sumCount + curTable.Count;
                }
            }
            else
            {
                if (m_tblModelVersion.Contains((int)modelCode))
                {
                    curTable = (Hashtable)m_tblModelVersion[(int)modelCode];
                    sumCount = curTable.Count;
                }
            }

            return sumCount;
        }

        /// <summary>
        /// Returns 5 with the tables as built.
        /// </summary>
        public int GetSupportModelNum()
        {
            return m_tblSupportModel.Count;
        }

        /// <summary>
        /// Returns -1 when the model is unknown, so the caller can tell that case apart from a
        /// count; for example, ND300 gives 1.
        /// </summary>
        public int GetSupportVersionNum(int model)
        {
            Hashtable tblVersion = GetVersionList(model);
            if (tblVersion == null)
            {
                return -1;
            }
            else
            {
                return tblVersion.Count;
            }
        }

        /// <summary>
        /// Returns string.Empty, not null, for an unknown model.
        /// </summary>
        public string GetModelString(int model)
        {
            if (!m_tblSupportModel.Contains(model))
            {
                return string.Empty;
            }
            else
            {
                SupportModel supportModel = (SupportModel)m_tblSupportModel[model];
                return supportModel.DispModelName;
            }
        }

        /// <summary>
        /// Returns string.Empty when either the model or the version is missing. For example, model
        /// 3 (HD600) with version 1 (Ver11x) is empty because HD600 lists no Ver11x.
        /// </summary>
        public string GetVersionString(int model, int version)
        {
            string strVersion;
            Hashtable tblVersion = GetVersionList(model);
            if (tblVersion == null)
            {
                return string.Empty;
            }

            if (!tblVersion.Contains(version))
            {
                return string.Empty;
            }
            else
            {
                strVersion = (string)tblVersion[version];
            }

            return strVersion;
        }

        /// <summary>
        /// Returns -1 on either miss. For example, ND400 (0) with Ver11x (1) gives 0, and HD700 (4)
        /// with Ver21x (5) gives 15.
        /// </summary>
        public int GetModelVerIndex(int model, int version)
        {
            Hashtable tblVersion = null;
            if (!m_tblModelVersion.Contains(model))
            {

                return -1;
            }
            else
            {
                tblVersion = (Hashtable)m_tblModelVersion[model];
            }

            if (!tblVersion.Contains(version))
            {
                return -1;
            }

            // Unboxes the stored int; every inner value was added as an int, so the cast holds.
            return (int)tblVersion[version];
        }


        /// <summary>
        /// 製品(model)とバージョン(version)を設定して、情報を確定する
        /// </summary>
        /// <param name="model">製品</param>
        /// <param name="version">バージョン</param>
        /// <returns>情報の正当性</returns>
        public bool SetThisProperties(int model, int version)
        {

            // Because GetModelString and GetVersionString return string.Empty on a miss, an
            // unknown model or version gets past these two checks and is rejected at the -1 check
            // below.
            m_modelString = GetModelString(model);
            if (m_modelString == null)
            {
                return false;
            }

            m_versionString = GetVersionString(model, version);
            if (m_versionString == null)
            {
                return false;
            }

            m_idxModelVer = GetModelVerIndex(model, version);
            if (-1 == m_idxModelVer)
            {
                return false;
            }

            if (!m_tblMenuWord.Contains(m_idxModelVer))
            {

                return false;
            }

            // For Nd3 and Nd2 the stored value is null, which the cast accepts, so m_menuWords
            // becomes null.
            m_menuWords = (int[])m_tblMenuWord[m_idxModelVer];

            if (!m_tblTabWord.Contains(m_idxModelVer))
            {

                return false;
            }

            m_tubWords = (int[][])m_tblTabWord[m_idxModelVer];

            if (!m_tblDefFile.Contains(m_idxModelVer))
            {

                return false;
            }

            // A missing prefixed file still leads to true, with DefaultFile set to string.Empty.
            // Trace for HD600 (3) with Ver21x (5): index 13, menuHD700IDs, tabHD700v22x, and the
            // RecHD600v10x name searched under the data path.
            m_fileDefault = ExistDefFile((string)m_tblDefFile[m_idxModelVer]);

            return true;
        }
        #endregion

        #region プロテクテッドメソッド
        /// <summary>
        /// Tries the prefixes P_, G_, J_ and CH_ in that fixed order under
        /// AcCommon.SharedInstance.DataPath and returns the first full path that exists. For a base
        /// name "b" it checks DataPath/P_b, then G_b, J_b and CH_b. It returns string.Empty when
        /// none exists, and it checks the disk on every call.
        /// </summary>
        protected string ExistDefFile(string baseDefFile)
        {
            string path = null;
            string fileName = null;
            string[] filters = new string[]
            {
                "P_",
                "G_",
                "J_",
                "CH_"
            };

            path = AcCommon.SharedInstance.DataPath;
            for (int i = 0; i < filters.Length; i++)
            {
                fileName = Path.Combine(path, filters[i] + baseDefFile);
                if (File.Exists(fileName))
                {
                    return fileName;
                }
            }

            return string.Empty;
        }
        #endregion
    }
}
