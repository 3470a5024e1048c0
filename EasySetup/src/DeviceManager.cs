/*
 * Holds the device tables used by the setup tool: bitmap lookups keyed by switch, camera and
 * recorder model codes, and a compatibility table that tells which camera model codes each
 * recorder model and firmware version accepts. makeDeviceIconTbl fills the icon tables, and the
 * camera icons are chosen from icon names returned by EasySetupMain.XmlManager.
 * makeRecorderCameraModelTbl nests the hard-coded per-version arrays into a lookup that goes from
 * recorder code to version number to camera codes, and CheckSupportedCameraModelOfRecorder reads
 * it; until that table is built, every check returns true. The class also carries state that
 * callers read and write through its properties, such as the merged camera and recorder lists, the
 * MAC table, the switch address and port, the detection flags and the timing values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;

using Lorvolin.Bus.AdminConsole.AcDocument;								//カメラ情報操作ライブラリ
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;							//カメラ操作ライブラリ
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;	//カメラ操作ライブラリ
using Lorvolin.Bus.AdminConsole.AcCommon;							//共通

namespace EasySetup
{
    public partial class DeviceManager
    {
        #region field

        /** 絵柄テーブル */
        private Dictionary<int, Dictionary<int, int[]>> m_recorderCameraModelTbl = null;
        /// <summary>
        /// Per-recorder inner tables. The key is an EnmNDVersion value cast to int, and the value
        /// is the array of camera model codes that version accepts. They stay null until
        /// makeRecorderCameraModelTbl runs, and then m_recorderCameraModelTbl stores them by
        /// reference.
        /// </summary>
        private Dictionary<int, int[]> m_nd200CameraModelTbl = null;
        private Dictionary<int, int[]> m_nd300CameraModelTbl = null;
        private Dictionary<int, int[]> m_nd400CameraModelTbl = null;
        /// <summary>
        /// Icon tables keyed by model code, null until makeDeviceIconTbl runs. A rebuild swaps in a
        /// new dictionary, so a caller that kept the old instance from a getter does not see the
        /// new one.
        /// </summary>
        private Dictionary<int, Bitmap> m_switchIconTblOK = null;
        private Dictionary<int, Bitmap> m_cameraIconTblOK = null;
        private Dictionary<int, Bitmap> m_recorderIconTblOK = null;
        /// <summary>
        /// The NG tables come from their own builders, which makeDeviceIconTbl calls after the
        /// matching OK table.
        /// </summary>
        private Dictionary<int, Bitmap> m_cameraIconTblNG = null;
        private Dictionary<int, Bitmap> m_recorderIconTblNG = null;

        /// <summary>
        /// Switch entries use the same MergeCameraInfo type as cameras.
        /// </summary>
        private List<MergeCameraInfo> m_listSwitchInfo = null;
        private List<MergeCameraInfo> m_listMergeCameraInfo = null;
        private List<MergeRecorderInfo> m_listMergeRecorderInfo = null;

        //mnoswitch追加
        private MNOControl m_mnoCtrl = null;
        /// <summary>
        /// MNO switch controller and its device property. Both start null and are assigned through
        /// MnoSwitchControl and MnoSwitchProperty.
        /// </summary>
        private SADeviceProperty m_mnoProperty = null;

        private List<MacAddressInformation> m_listMacTable = null;
        #endregion

        #region prop

        private LocalNicInfo m_localNicInfo;
        private string m_nSwitchIPAddress;
        private Int32 m_nSwitchHttpPort;
        /// <summary>
        /// Starts false and is read and written through IsGetMacTableInfo.
        /// </summary>
        private bool m_isGetMacTableInfo = false;

        /// <summary>
        /// These properties have getters only, so the tables are built inside the class and cannot
        /// be replaced from outside.
        /// </summary>
        public Dictionary<int, Bitmap> SwitchIconTblOK { get { return m_switchIconTblOK; } }
        public Dictionary<int, Bitmap> CameraIconTblOK { get { return m_cameraIconTblOK; } }
        public Dictionary<int, Bitmap> RecorderIconTblOK { get { return m_recorderIconTblOK; } }
        public Dictionary<int, Bitmap> CameraIconTblNG { get { return m_cameraIconTblNG; } }
        public Dictionary<int, Bitmap> RecorderIconTblNG { get { return m_recorderIconTblNG; } }

        /// <summary>
        /// The setters replace the whole list, so code still holding the earlier list keeps a
        /// reference that this object no longer uses.
        /// </summary>
        public List<MergeCameraInfo> ListSwitchInfo { get { return m_listSwitchInfo; } set { m_listSwitchInfo = value; } }
        public List<MergeCameraInfo> ListMergeCameraInfo { get { return m_listMergeCameraInfo; } set { m_listMergeCameraInfo = value; } }
        public List<MergeRecorderInfo> ListMergeRecorderInfo { get { return m_listMergeRecorderInfo; } set { m_listMergeRecorderInfo = value; } }

        //mnoswitch用
        public MNOControl MnoSwitchControl { get { return m_mnoCtrl; } set { m_mnoCtrl = value; } }
        public SADeviceProperty MnoSwitchProperty { get { return m_mnoProperty; } set { m_mnoProperty = value; } }

        public List<MacAddressInformation> ListMacTable { get { return m_listMacTable; } set { m_listMacTable = value; } }
        public LocalNicInfo LocalNicInfo { get { return m_localNicInfo; } set { m_localNicInfo = value; } }

        /// <summary>
        /// Switch address and HTTP port are stored exactly as callers set them, with no format or
        /// range check here.
        /// </summary>
        public string NSIPAddress { get { return m_nSwitchIPAddress; } set { m_nSwitchIPAddress = value; } }
        public Int32 NSHttpPort { get { return m_nSwitchHttpPort; } set { m_nSwitchHttpPort = value; } }
        public bool IsGetMacTableInfo { get { return m_isGetMacTableInfo; } set { m_isGetMacTableInfo = value; } }

        /// <summary>
        /// These three properties wrap public fields declared further down, so writing either the
        /// property or the field changes the same value.
        /// </summary>
        public bool IsDetectByGetInfo { get { return m_isDetectByGetInfo; } set { m_isDetectByGetInfo = value; } }
        public bool IsStopShowMacThread { get { return m_isStopShowMacThread; } set { m_isStopShowMacThread = value; } }
        public bool IsStartDetect { get { return m_isStartDetect; } set { m_isStartDetect = value; } }
        /// <summary>
        /// The property arrays start null, and nothing in this class sizes or fills them.
        /// </summary>
        private SADeviceProperty[] m_cameraProperties;
        private SADeviceProperty[] m_recorderProperties;
        public SADeviceProperty[] CameraProperties { get { return m_cameraProperties; } set { m_cameraProperties = value; } }
        public SADeviceProperty[] RecorderProperties { get { return m_recorderProperties; } set { m_recorderProperties = value; } }
        /// <summary>
        /// Camera controllers are keyed by a string, while recorder controllers are keyed by the
        /// MergeRecorderInfo object itself.
        /// </summary>
        private Dictionary<String, DeviceCtrlAndProperty> m_TableCameraManager;
        private Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty> m_TableRecorderManager;
        public Dictionary<String, DeviceCtrlAndProperty> TableCameraManager { get { return m_TableCameraManager; } set { m_TableCameraManager = value; } }
        public Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty> TableRecorderManager { get { return m_TableRecorderManager; } set { m_TableRecorderManager = value; } }

        /// <summary>
        /// Public backing fields of IsDetectByGetInfo, IsStopShowMacThread and IsStartDetect; all
        /// three start false.
        /// </summary>
        public bool m_isDetectByGetInfo = false;
        public bool m_isStopShowMacThread = false;
        public bool m_isStartDetect = false;

        /// <summary>
        /// Settable values with no range checks; each is 0 until assigned.
        /// </summary>
        private Int32 m_sntpPollInterval;
        public Int32 SntpPollInterval { get { return m_sntpPollInterval; } set { m_sntpPollInterval = value; } }

        private Int32 m_agTimeDefault;
        public Int32 AgTimeDefault { get { return m_agTimeDefault; } set { m_agTimeDefault = value; } }
        private Int32 m_agTimeDetect;
        public Int32 AgTimeDetect { get { return m_agTimeDetect; } set { m_agTimeDetect = value; } }
        private Int32 m_processmode;
        /// <summary>
        /// Accepts any Int32; no range check is made.
        /// </summary>
        public Int32 processmode { get { return m_processmode; } set { m_processmode = value; } }
        private Int32 m_camRegistPoint;
        public Int32 CamRegistPoint { get { return m_camRegistPoint; } set { m_camRegistPoint = value; } }
        //ﾀｲﾑｱｳﾄ
        private Int32 m_switchdetectTime;
        /// <summary>
        /// Timeout, retry and wait values are exposed without setters, so only code inside the
        /// class can change them; each starts at 0.
        /// </summary>
        public Int32 SwtchDetectTime { get { return m_switchdetectTime; } }

        private Int32 m_detectTime;
        public Int32 DetectTime { get { return m_detectTime; } }

        //リトライ回数
        private Int32 m_retryCount;
        public Int32 RetryCount { get { return m_retryCount; } }

        //複数台スイッチ　待ち時間
        private Int32 m_waitTimePluralsSwitch;
        public Int32 WaitTimePluralsSwitch { get { return m_waitTimePluralsSwitch; } }
        //カメラ　起動待ち時間
        private Int32 m_waitTimeBootCamera;
        public Int32 WaitTimeBootCamera { get { return m_waitTimeBootCamera; } }
        /// <summary>
        /// Created in the constructor and not exposed through any property.
        /// </summary>
        private List<MacAddressInformation> m_listUnknownItems;
        #endregion

        #region 各レコーダーの対応商品

        /// <summary>
        /// ND200 camera lists, one per firmware step. Each later list repeats the earlier one and
        /// appends more camera model codes, and makeNd200CameraModelTbl lets several firmware
        /// versions share one array. Order inside an array does not affect results, because the
        /// check scans every element.
        /// </summary>
        private int[] m_nd200CameraModelTblv20 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4 };
        private int[] m_nd200CameraModelTblv21 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4,  73, 74, 75,76 , 76,77,78,79,80,68,69,70,71,25,72,26 };
        private int[] m_nd200CameraModelTblv22 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4,  73, 74, 75,76 , 76,77,78,79,80,68,69,70,71,25,72,26 ,24,8,9};
        private int[] m_nd200CameraModelTblv30 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4, 73, 74, 75, 76, 76, 77, 78, 79, 80, 68, 69, 70, 71, 25, 72, 26, 24, 8, 9, 10, 11 };
        private int[] m_nd200CameraModelTblv31 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4, 73, 74, 75, 76, 76, 77, 78, 79, 80, 68, 69, 70, 71, 25, 72, 26, 24, 8, 9, 10, 11, 27, 28, 29, 30, 31 };
        private int[] m_nd200CameraModelTblv32 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4 ,  73, 74, 75,76 , 76,77,78,79,80,68,69,70,71,25,72,26 ,24,8,9,10,11,27,28,29,30,31,49,50,51,52,45,46,47,48};
        private int[] m_nd200CameraModelTblv33 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4, 73, 74, 75, 76, 76, 77, 78, 79, 80, 68, 69, 70, 71, 25, 
                                              72, 26, 24, 8, 9, 10, 11, 27, 28, 29, 30, 31, 49, 50, 51, 52, 45, 46, 47, 48,53,54,56,81,
                                             55,57,58,59,60,61,88,89,90,91,92,93,94,95,96,98,100,97,99,105,106,107,108,109};

        /// <summary>
        /// The ND300 lists grow in the same way. v43 is the only list here without code 4, so a
        /// camera with model code 4 fails the check on version 43 and passes from 44 on.
        /// </summary>
        private int[] m_nd300CameraModelTblv43 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5 };
        private int[] m_nd300CameraModelTblv44 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4 };
        private int[] m_nd300CameraModelTblv45 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4,  73, 74, 75,76 , 76,77,78,79,80,68,69,70,71,25,72,26 };
        private int[] m_nd300CameraModelTblv46 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4,  73, 74, 75,76 , 76,77,78,79,80,68,69,70,71,25,72,26 ,24,8,9};
        private int[] m_nd300CameraModelTblv50 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4, 73, 74, 75, 76, 76, 77, 78, 79, 80, 68, 69, 70, 71, 25, 72, 26, 24, 8, 9, 10, 11};
        private int[] m_nd300CameraModelTblv51 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4, 73, 74, 75, 76, 76, 77, 78, 79, 80, 68, 69, 70, 71, 25, 72, 26, 24, 8, 9, 10, 11,49,50,51,52,45,46,47,48 ,27,28,29,30,31 };
        private int[] m_nd300CameraModelTblv52 = { 37, 67, 62, 63, 64, 65, 22, 66, 23, 0, 1, 3, 5, 4, 73, 74, 75, 76, 76, 77, 78, 79, 80, 68, 69, 70, 71, 25, 72, 26, 24, 8, 9, 10, 11,49,50,51,52,45,46,47,48 ,27,28,29,30,31,
                                              53,54,56,81,55,57,58,59,60,61,88,89,90,91,92,93,94,95,96,98,100,97,99,105,106,107,108,109
                                                 };

        /// <summary>
        /// The ND400 lists use a different element order from the ND200 and ND300 lists. Membership
        /// is found by a full scan, so the order has no effect on results.
        /// </summary>
        private int[] m_nd400CameraModelTblv10 = { 73, 74, 75, 76, 76, 77, 78, 79, 80, 37, 67, 62, 63, 64, 65, 22, 66, 23, 68, 69, 70, 71, 24, 25, 72, 26, 0, 1, 8, 9, 3, 4, 5 };
        private int[] m_nd400CameraModelTblv20 = { 73, 74, 75, 76, 76, 77, 78, 79, 80, 37, 67, 62, 63, 64, 65, 22, 66, 23, 68, 69, 70, 71, 24, 25, 72, 26, 0, 1, 8, 9, 3, 4, 5, 10, 11 };
        private int[] m_nd400CameraModelTblv21 = { 73, 74, 75, 76, 76, 77, 78, 79, 80, 37, 67,
         62, 63, 64, 65, 22, 66, 23, 68, 69, 70, 71, 24, 25, 72, 26, 0, 1, 8,
          9, 3, 4, 5, 10, 11, 49, 50, 51, 52, 45, 46, 47, 48, 27, 28, 29, 30, 31 };
        private int[] m_nd400CameraModelTblv22 = {
                     73, 74, 75, 76, 76, 77, 78, 79, 80, 37, 67, 62, 63, 64, 65, 22, 66, 23, 68, 69, 70, 71, 24, 25, 72, 26, 0, 1, 8, 9, 3, 4, 5, 10, 11, 49, 50, 51, 52, 45, 46, 47, 48, 27, 28, 29, 30, 31, 53, 54, 56, 81
                                                };
        /// <summary>
        /// Shared by versions 23 and 24 in makeNd400CameraModelTbl.
        /// </summary>
        private int[] m_nd400CameraModelTblv24 = {
                                                    73, 74, 75, 76, 76, 77, 78, 79, 80, 37, 67, 62, 63, 64, 65, 22, 66, 23, 68, 69, 70, 71, 24, 25, 72, 26, 0, 1, 8, 9, 3, 4, 5, 10, 11, 49, 50, 51, 52, 45, 46, 47, 48, 27, 28, 29, 30, 31, 53, 54, 56, 81, 55, 57, 58, 59, 60, 61
                                                };
        /// <summary>
        /// Shared by versions 25 through 29.
        /// </summary>
        private int[] m_nd400CameraModelTblv25 = {
                                                    73, 74, 75, 76, 76, 77, 78, 79, 80, 37, 67, 62, 63, 64, 65, 22, 66, 23, 68, 69, 70, 71, 24, 25, 72, 26, 0, 1, 8, 9, 3, 4, 5, 10, 11, 49, 50, 51, 52, 45, 46, 47, 48, 27, 28, 29, 30, 31, 53, 54, 56, 81, 55, 57, 58, 59, 60, 61,88,89,90,91 
                                                };
        private int[] m_nd400CameraModelTblv30 = {
                                                    73, 74, 75, 76, 76,77,78,79,80,
                                                    37, 67,62,63,64,65,
                                                    22,66,23,68, 69, 70, 71, 24,
                                                    25, 72, 26,0, 1, 8, 9, 3, 4,
                                                    5, 10, 11, 49, 50, 51, 52,
                                                    45, 46, 47, 48, 27, 28, 29, 30, 31, 53, 54,
                                                    56, 81, 55, 57, 58, 59, 60, 61,88,89,90,91,
                                                    92,93,94,95,96,98,100,97,99,105,106,107,108,109
                                                };
        #endregion

        //mnoswitch用
        private Dictionary<String, DeviceCtrl> m_dictionaryOfCamProp = new Dictionary<String, DeviceCtrl>();
        /// <summary>
        /// Controller tables for cameras, recorders and switches, keyed by string. Unlike the other
        /// tables, they are created at field initialisation, so they exist before the constructor
        /// body runs.
        /// </summary>
        private Dictionary<String, DeviceCtrl> m_dictionaryOfRecProp = new Dictionary<String, DeviceCtrl>();
        private Dictionary<String, DeviceCtrl> m_dictionaryOfSWProp = new Dictionary<String, DeviceCtrl>();

        #region ctor

        /** コンストラクタ */
        public DeviceManager()
        {
            // The constructor creates the lists and the manager tables so their properties are
            // non-null from the start. The icon tables, the model tables, the MNO objects and the
            // property arrays stay null until set.
            m_localNicInfo = new LocalNicInfo();
            m_listMacTable = new List<MacAddressInformation>();
            m_listMergeCameraInfo = new List<MergeCameraInfo>();
            m_listMergeRecorderInfo = new List<MergeRecorderInfo>();
            m_listSwitchInfo = new List<MergeCameraInfo>();

            m_TableCameraManager = new Dictionary<string, DeviceCtrlAndProperty>();
            m_TableRecorderManager = new Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty>();
            m_listUnknownItems = new List<MacAddressInformation>();
        }

        #endregion
        /**
        * アイコンテーブルを作成する。
        */
        public void makeDeviceIconTbl()
        {
            // Each builder replaces its table with a new dictionary, so calling this again
            // rebuilds every table instead of failing on duplicate keys. The OK camera table needs
            // EasySetupMain.XmlManager to be ready, because it asks it for each model's icon name.
            this.makeSwitchIconTblOK();
            this.makeCameraIconTblOK();
            this.makeCameraIconTblNG();
            this.makeRecorderIconTblOK();
            this.makeRecorderIconTblNG();
        }

        /***************************************************************************
						以下プライベートメソッド 
        ***************************************************************************/
        #region Private Method

        #region switchのアイコンテーブル作成
        /**
        * switchのアイコンテーブルを作成する。
        */
        private void makeSwitchIconTblOK()
        {
            // Dictionary.Add throws on a repeated key, so every EnmSwitchModel value listed here
            // must be distinct. A bitmap can still be reused: m24pwr and m8epwr each serve two
            // models.
            m_switchIconTblOK = new Dictionary<int, Bitmap>();

            m_switchIconTblOK.Add((int)EnmSwitchModel.NS140HP, EasySetup.Properties.Resources.m12pwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.NS203HP, EasySetup.Properties.Resources.m16pwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.NS284HP, EasySetup.Properties.Resources.m24pwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.NS484HP, EasySetup.Properties.Resources.m24hipwr);

            // UNKNOWN gets its own entry, so a switch whose model is UNKNOWN still finds an icon
            // in this table.
            m_switchIconTblOK.Add((int)EnmSwitchModel.UNKNOWN, EasySetup.Properties.Resources.unknown_sw);
            m_switchIconTblOK.Add((int)EnmSwitchModel.VMSWHB30, EasySetup.Properties.Resources.m8epwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.VMSWHB21, EasySetup.Properties.Resources.m5epwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.VMSWHB21G, EasySetup.Properties.Resources.m5egpwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.PNQWP3024, EasySetup.Properties.Resources.m24pwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.VMSWHB31, EasySetup.Properties.Resources.m8epwr);
            m_switchIconTblOK.Add((int)EnmSwitchModel.VMSWHB24G, EasySetup.Properties.Resources.m24gpwrplus_1);
        }
        #endregion

        #region カメラのアイコンテーブル作成
        /**
        * カメラのアイコンテーブルを作成する。
	    * カメラ商品マスタのicon情報を取得し、対象カメラに紐つけているIcon情報に従って、
        * icon画像を選択し、商品マスタ情報に登録していく。
	    *
	    * OK の商品の場合は登録アイコンを取得する。
        */
        private void makeCameraIconTblOK()
        {
            // Each call starts a new table, so a rebuild does not hit duplicate keys.
            m_cameraIconTblOK = new Dictionary<int, Bitmap>();

            // Holds the result of the XML lookup for the current code and is overwritten on every
            // iteration.
            bool ret = false;

            // Model codes 0 to 114 are probed, so codes at or above 115 never get an icon. A code
            // is added only when the XML lookup succeeds and returns one of the names below. The
            // table can therefore have gaps, and callers should test for the key.
            for (int modelCode = 0; modelCode < 115; modelCode++)
            {
                int tmpModelCode = modelCode;
                // Declared inside the loop, so an icon name from one model is never carried into
                // the next.
                String tmpIcon = String.Empty;
                ret = EasySetupMain.XmlManager.pXmlfileGetIconFromCamera(tmpModelCode, ref tmpIcon);
                if (ret)
                {
                    // Each case maps an icon name from the XML to one bitmap resource. The match
                    // is exact and case-sensitive, and a name with no case falls to default, which
                    // leaves that code without an icon.
                    switch (tmpIcon)
                    {
                        // BoxType and DomeType map to bitmaps whose resource names differ from the
                        // icon name. The numbered variants below use resources with the same name
                        // as the icon.
                        case "BoxType":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.CAM_NP244_NF284_NP1000_OK);
                            break;

                        case "DomeType":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.CAM_NS202_NW484_OK);
                            break;

                        case "BoxType_01":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.BoxType_01);
                            break;

                        case "BoxType_02":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.BoxType_02);
                            break;

                        case "BoxType_03":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.BoxType_03);
                            break;

                        case "DomeType_01":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_01);
                            break;
                        case "DomeType_02":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_02);
                            break;
                        case "DomeType_03":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_03);
                            break;
                        case "DomeType_05":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_05);
                            break;
                        case "DomeType_06":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_06);
                            break;
                        case "DomeType_07":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_07);
                            break;
                        case "DomeType_08":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.DomeType_08);
                            break;
                        case "EyeBallType_01":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.EyeBallType_01);
                            break;
                        case "EyeBallType_02":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.EyeBallType_02);
                            break;
                        case "EyeBallType_03":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.EyeBallType_03);
                            break;
                        case "Unregistration":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.Unregistration);
                            break;

                        case "CamServer":
                            m_cameraIconTblOK.Add(tmpModelCode, EasySetup.Properties.Resources.CamServer);
                            break;
                        // Unrecognised names are skipped without logging.
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        #region recorderのアイコンテーブル作成
        /**
        * recorderのアイコンテーブルを作成する。
        */
        private void makeRecorderIconTblOK()
        {
            // REC_ND300_OK and REC_ND300_OK2 map to the same bitmap, so both ND300 recorder states
            // show one image; the keys must still be distinct for Add.
            m_recorderIconTblOK = new Dictionary<int, Bitmap>();

            m_recorderIconTblOK.Add((int)EnmRecorder.REC_ND200_OK, EasySetup.Properties.Resources.REC_ND200_OK);
            m_recorderIconTblOK.Add((int)EnmRecorder.REC_ND300_OK, EasySetup.Properties.Resources.REC_ND300_OK);//クリップ有り
            m_recorderIconTblOK.Add((int)EnmRecorder.REC_ND300_OK2, EasySetup.Properties.Resources.REC_ND300_OK);//クリップ無し
            m_recorderIconTblOK.Add((int)EnmRecorder.REC_ND400_OK, EasySetup.Properties.Resources.REC_ND400_OK);
        }
        #endregion

        /**
         * レコーダー絵柄制御テーブルを作成する(メソッドハードコーディング(V2.2.0))
         */
        public void makeRecorderCameraModelTbl()
        {
            // レコーダーごとのテーブル作成
            this.makeNd200CameraModelTbl();
            // The inner tables are built first because the outer table stores references to them.
            // If they were built afterwards, the outer table would hold nulls and the lookup in
            // CheckSupportedCameraModelOfRecorder would fail.
            this.makeNd300CameraModelTbl();
            //ND400
            this.makeNd400CameraModelTbl();
            // レコーダーごとのテーブルを含むテーブル
            m_recorderCameraModelTbl = new Dictionary<int, Dictionary<int, int[]>>();
            // NA_REC_ND300 and NA_REC_ND300_NOCLIP point to the same inner table, so both recorder
            // kinds share one version list, and editing it affects both.
            m_recorderCameraModelTbl.Add((int)EnmRecorder.NA_REC_ND200, m_nd200CameraModelTbl);
            m_recorderCameraModelTbl.Add((int)EnmRecorder.NA_REC_ND300, m_nd300CameraModelTbl);
            m_recorderCameraModelTbl.Add((int)EnmRecorder.NA_REC_ND300_NOCLIP, m_nd300CameraModelTbl);
            //ND400
            m_recorderCameraModelTbl.Add((int)EnmRecorder.NA_REC_ND400, m_nd400CameraModelTbl);
        }
        /**
         * レコーダー絵柄制御テーブルを作成する(ND200条件)
         */
        private void makeNd200CameraModelTbl()
        {
            // ここで、NDの全バージョンを登録する
            m_nd200CameraModelTbl = new Dictionary<int, int[]>();
            // Each key is an EnmNDVersion value cast to int. CheckSupportedCameraModelOfRecorder
            // looks it up with mainVer * 10 + subVer / 10, so a lookup only hits when the enum's
            // integer value equals that number.
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v20, m_nd200CameraModelTblv20);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v21, m_nd200CameraModelTblv21);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v22, m_nd200CameraModelTblv22);
            // Versions 23 through 29 reuse the v22 array instance rather than a copy, so changing
            // that array changes the result for all eight versions from 22 to 29.
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v23, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v24, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v25, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v26, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v27, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v28, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v29, m_nd200CameraModelTblv22);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v30, m_nd200CameraModelTblv30);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v31, m_nd200CameraModelTblv31);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v32, m_nd200CameraModelTblv32);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v33, m_nd200CameraModelTblv33);
            // Versions 34 through 39 reuse the v33 array.
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v34, m_nd200CameraModelTblv33);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v35, m_nd200CameraModelTblv33);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v36, m_nd200CameraModelTblv33);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v37, m_nd200CameraModelTblv33);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v38, m_nd200CameraModelTblv33);
            m_nd200CameraModelTbl.Add((int)EnmNDVersion.NDND200v39, m_nd200CameraModelTblv33);
        }
        /**
         * レコーダー絵柄制御テーブルを作成する(ND300条件)
         */
        private void makeNd300CameraModelTbl()
        {
            // ここで、NDの全バージョンを登録する
            m_nd300CameraModelTbl = new Dictionary<int, int[]>();
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v43, m_nd300CameraModelTblv43);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v44, m_nd300CameraModelTblv44);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v45, m_nd300CameraModelTblv45);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v46, m_nd300CameraModelTblv46);
            // Versions 47 to 49 reuse the v46 array. There is no ND300 entry past 52, so later
            // versions are not found and the check passes them.
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v47, m_nd300CameraModelTblv46);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v48, m_nd300CameraModelTblv46);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v49, m_nd300CameraModelTblv46);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v50, m_nd300CameraModelTblv50);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v51, m_nd300CameraModelTblv51);
            m_nd300CameraModelTbl.Add((int)EnmNDVersion.NDND300v52, m_nd300CameraModelTblv52);
        }


        /// <summary>
        /// Builds the ND400 version table with the same key rule as the ND200 and ND300 builders,
        /// and one array may serve a run of versions. Versions above 30 have no entry, so the check
        /// logs them and treats them as supported.
        /// </summary>
        private void makeNd400CameraModelTbl()
        {
            // ここで、NDの全バージョンを登録する
            //10-19
            m_nd400CameraModelTbl = new Dictionary<int, int[]>();
            // Versions 10 through 19 all share the v10 array.
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v10, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v11, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v12, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v13, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v14, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v15, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v16, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v17, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v18, m_nd400CameraModelTblv10);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v19, m_nd400CameraModelTblv10);
            //20-29
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v20, m_nd400CameraModelTblv20);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v21, m_nd400CameraModelTblv21);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v22, m_nd400CameraModelTblv22);
            // Version 23 uses the v24 array, not the v22 one, so it accepts the codes added for
            // 24.
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v23, m_nd400CameraModelTblv24);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v24, m_nd400CameraModelTblv24);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v25, m_nd400CameraModelTblv25);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v26, m_nd400CameraModelTblv25);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v27, m_nd400CameraModelTblv25);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v28, m_nd400CameraModelTblv25);
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v29, m_nd400CameraModelTblv25);
            //30-
            m_nd400CameraModelTbl.Add((int)EnmNDVersion.NDND400v30, m_nd400CameraModelTblv30);
        }

        /**
         * カメラ絵柄制御テーブルとレコーダーバージョン対比表に従って、絵柄をチェックする。
        */
        public bool CheckSupportedCameraModelOfRecorder(int recModelNo, string recVersion, int camModelNo)
        {
            // Returns true whenever the answer cannot be decided: no table, an unknown recorder,
            // or a version that cannot be parsed or is not listed. It returns false only when the
            // version is listed and the camera code is absent from its array. Each undecided case
            // and the unsupported case are written to the app log and the trace output.
            string log = null;
            // レコーダー分テーブル作成済かチェック
            if (m_recorderCameraModelTbl == null)
            {
                // The table is not built yet, so makeRecorderCameraModelTbl has not run; the
                // camera is reported as supported.
                log = string.Format("[APP][checkRecorderCameraModelTbl] テーブル未作成エラー");
                SharedInstance.AppLog.Write(log);
                System.Diagnostics.Trace.WriteLine(log);
                return true;
            }

            // レコーダー機種分バージョン対比表在るかチェック
            if (!m_recorderCameraModelTbl.ContainsKey(recModelNo))
            {
                // The recorder code is not in the outer table, so the camera is reported as
                // supported.
                log = string.Format("[APP][checkRecorderCameraModelTbl] レコーダー品番エラー recModelNo:{0}", recModelNo);
                SharedInstance.AppLog.Write(log);
                System.Diagnostics.Trace.WriteLine(log);
                return true;
            }
            // Inner table for this recorder, mapping version number to an array of camera codes.
            Dictionary<int, int[]> recVerTbl = m_recorderCameraModelTbl[recModelNo];
            // ♯♯　ここから先は実機の対比表　♯♯

            // バージョン表記を番号化
            int mainVer = 0;
            // SplitVersion fills mainVer and subVer from the version string. If it returns false,
            // both values are left unused.
            int subVer = 0;
            if (!DeviceCtrl.SplitVersion(recVersion, ref mainVer, ref subVer))
            {
                log = string.Format("[APP][checkRecorderCameraModelTbl] レコーダーバージョン変換エラー recModelNo:{0}, recVersion:{1}", recModelNo, recVersion);
                SharedInstance.AppLog.Write(log);
                System.Diagnostics.Trace.WriteLine(log);
                return true;
            }
            // Integer division drops the last digit of subVer. For example, mainVer 2 and subVer
            // 51 give 2 * 10 + 5 = 25, the same as subVer 50, so for subVer 0 to 99 only the main
            // digit and the first sub digit choose the table.
            int ndVersion = mainVer * 10 + subVer / 10;// 2.1,2.2,2.3,2.4,2.5.1→21,22,23,24,25

            // あるかチェック
            if (!recVerTbl.ContainsKey(ndVersion))
            {
                // The version was parsed but is not listed for this recorder, so the camera is
                // reported as supported.
                log = string.Format("[APP][checkRecorderCameraModelTbl] レコーダー未対応バージョンエラー recModelNo:{0}, recVersion:{1}", recModelNo, recVersion);
                SharedInstance.AppLog.Write(log);
                System.Diagnostics.Trace.WriteLine(log);
                return true;
            }

            // NDバージョンよりテーブルを検索
            int[] recCamModelTbl = recVerTbl[ndVersion];
            // チェック
            foreach (int camModel in recCamModelTbl)
            {
                // Linear scan over the array, returning true on the first match. For example,
                // ND300 version 43 with camera code 4 finds no match and reaches the false path,
                // while version 44 matches 4.
                if (camModelNo == camModel)
                {
                    // 対応
                    return true;
                }
            }
            // The only false return: the version is listed, but this camera code is not in its
            // array.
            log = string.Format("[APP][checkRecorderCameraModelTbl] レコーダー対応カメラ品番エラー recModelNo:{0}, recVersion:{1}, camModelNo:{2}", recModelNo, recVersion, camModelNo);
            SharedInstance.AppLog.Write(log);
            System.Diagnostics.Trace.WriteLine(log);
            return false;
        }

        #endregion
    }
}
