/*
 * Declares merge flags for setup data, plus virtual file and checksum methods whose base versions
 * return fixed results and which derived classes can override.
 */
using System;

using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileGxd400 : DataFileCtrl
    {
        //      マージフラグ
        public enum MergeFlags : long
        {
            /// <summary>
            /// Flags combine by bitwise OR; several members are unions of others, and some share a
            /// value, so a bit test cannot tell those pairs apart.
            /// </summary>
            Dummy = 0,

            SetupSystemDateNowTime = 0x00000001,   //システム：日付／時刻：日時を含む
            SetupSystemDateNowTimeOther = 0x00000002,   //システム：日付／時刻：日時を含まない
            /// <summary>
            /// 0x3 is DateNowTime (0x1) plus DateNowTimeOther (0x2), the same bit as
            /// SetupSystemDisp; SetupSystem 0x7 adds Lang (0x4).
            /// </summary>
            SetupSystemDate = 0x00000003,   //システム：日付／時刻
            SetupSystemDisp = 0x00000002,   //システム：表示
            SetupSystemLang = 0x00000004,   //システム：言語
            SetupSystem = 0x00000007,   //システム ※個別ではマージしない

            SetupDisplay = 0x00000100,   //LCD表示

            SetupCamera = 0x00001000,   //カメラ撮影設定

            /// <summary>
            /// SetupUserSetup and SetupNetworkDDNS both use 0x00100000, which also lies inside
            /// SetupNetwork.
            /// </summary>
            SetupUserSetup = 0x00100000,   //USER SETUP（イベントファイルの登録、ユーザティミング最大値）
            SetupNetworkDDNS = 0x00100000,   //ネットワーク：ディナミックDNS

            SetupNetworkSNMP = 0x00200000,   //ネットワーク：SNMP
            SetupNetworkPROXY = 0x00400000,   //ネットワーク：プロキシ
            SetupNetworkNTP = 0x00800000,   //ネットワーク：NTP
            SetupNetworkBaseIPv6 = 0x00010000, //① ネットワーク：IPv6
            SetupNetworkBaseIPv4 = 0x00020000, //② ネットワーク：IPv4

            SetupNetworkBaseCommon = 0x00040000, //④ ネットワーク：共通
            SetupNetworkBaseTransport = 0x00080000, //⑤  ネットワーク：データ伝送プロトコル  
            SetupNetworkBase = 0x000F0000, //①②④⑤ネットワーク

            /// <summary>
            /// 0x00FF0000 is SetupNetworkBase (0x000F0000) plus DDNS, SNMP, PROXY and NTP
            /// (0x00100000 to 0x00800000).
            /// </summary>
            SetupNetwork = 0x00FF0000, //ネットワーク

            SetupSchedule = 0x08000000,   //スケジューラ
            SetupSequence = 0x04000000,   //シーケンスタイミング

            SetupAlarm = 0x20000000,   //アラーム
            SetupObstacle = 0x40000000,   //障害物送信
            /// <summary>
            /// Equals the OR of every group: 0x60000000 from Alarm and Obstacle, 0x0C000000 from
            /// Schedule and Sequence, then SetupNetwork, Camera, Display and SetupSystem.
            /// </summary>
            SetupALL = 0x6CFF1107,   //ALL　対応するevcファイルの内容が全て取り込まれる。
        }


        //--------------------------------------------------------------------------------------
        // コンストラクタ
        //--------------------------------------------------------------------------------------
        public DataFileGxd400()
        {
        }

        //--------------------------------------------------------------------------------------
        // デバイス　固有バーコード　型番判定
        //--------------------------------------------------------------------------------------
        public virtual int IsValidSetupFile(string fileName)
        {
            // Returns the same fixed value for any file name.
            return 197069753;
        }

        protected virtual int LoadBin(string fileName, SADeviceProperty deviceProperty)
        {
            // Returns NG_FILE_PRODUCT_ERR without reading the file; SaveBin likewise returns it
            // without writing.
            return (int)AppRetCode.ID.NG_FILE_PRODUCT_ERR; 
        }

        protected virtual int SaveBin(SADeviceProperty deviceProperty, string strFileName)
        {
            return (int)AppRetCode.ID.NG_FILE_PRODUCT_ERR; 
        }

        protected virtual unsafe UInt16 SETUP_SumValue(byte* dataPtr, UInt32 uiDataSize)	
        {	
            // Returns 0 for any buffer and size.
            return 0;
        }
    }
}
