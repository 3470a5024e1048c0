using System;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;

using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(ND-400用）
    /// </summary>
    /// <list type="設定情報ND-4/200/400用">
    /// ND-4/200のみで使用
    /// </list>
    public class DataFileNd400 : DataFileCtrl
    {
        //結合条件
        public enum MergeFlags : long
        {
            /// <summary>
            /// Merge option bits. The group values are unions of the single bits. For example,
            /// SetupNwSetup = 0x00400000 | 0x00200000 | 0x00100000 | 0x00007F00 = 0x00707F00.
            /// </summary>
            Dummy = 0x0,
            /// <summary>
            /// Holds every named bit except SetupSetupVer and SetupChkFlg.
            /// </summary>
            SetupALL = 0xF7F07FFC,///前・上位すべて
            SetupDDNS = 0x80000000,
            SetupAspectRatio = 0x40000000,
            SetupStaticRoot = 0x20000000,
            SetupFtpIntSend = 0x10000000,
            SetupCheckSum = 0x04000000,
            SetupConfig = 0x02000000,
            SetupMaintenance = 0x01000000,
            SetupUserSetup = 0x00800000,
            SetupNwSetup = 0x00707F00,
            SetupNwSetupAlarm = 0x00400000,
            SetupNwSetupSNMP = 0x00200000,
            SetupNwSetupDDNS = 0x00100000,
            SetupNwSetupBase = 0x00007F00,
            SetupNwSetupBaseDNS = 0x00004000,
            SetupNwSetupBaseHttpPort = 0x00002000,
            SetupNwSetupBaseFtpPort = 0x00001000,
            SetupNwSetupBaseLineSpeed = 0x00000800,
            SetupNwSetupBasePortFowarding = 0x00000400,
            SetupNwSetupBaseIPv6 = 0x00000200,
            SetupNwSetupBaseIPv4 = 0x00000100,
            SetupServer = 0x00000080,
            SetupNwCam = 0x00000040,
            SetupEvent = 0x00000020,
            SetupSheduleRec = 0x00000010,
            SetupEmergencyRec = 0x00000008,
            SetupSystem = 0x00000004,
            SetupSetupVer = 0x00000002,
            SetupChkFlg = 0x00000001,
        };
        public DataFileNd400()
        {
        }

        /// <summary>
        /// バイナリファイルの読み込み(ファイルの内容のまま保持する)
        /// </summary>
        protected override int LoadBin(string fileName, RecProperties propRec)
        {
            byte[] image = null;
            int ret = ReadSetupFile(fileName, ref image);
            if ((int)AppRetCode.ID.OK != ret)
            {
                return ret;
            }
            KeepSetupImage(propRec, image);
            return (int)AppRetCode.ID.OK;
        }

        /// <summary>
        /// バイナリファイルの書き込み
        /// </summary>
        protected override int SaveBin(RecProperties propRec, string strFileName)
        {
            byte[] image = GetSetupImage(propRec);
            if (null == image)
            {
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }
            return WriteSetupFile(strFileName, image);
        }

        /// <summary>
        /// バイナリファイルのマージ
        /// </summary>
        protected internal override int MergeFileBin(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            return MergeSetupFile(baseFile, copyFile, newFile, mergeFlg, (long)MergeFlags.SetupALL);
        }
        /// <summary>
        /// GXD-400固有のソフトウェアバージョンを返します。
        /// </summary>
        /// <returns></returns>
        virtual protected UInt32 GetSoftwareVersion()
        {
            // The base class returns 0. The versioned subclasses override it.
            return 0;
        }
    }
}
