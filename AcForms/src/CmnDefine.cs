//
// CmnDefine
//
using System;

using Lorvolin.Bus.AdminConsole;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class CmnDefine
    {
		#region 定数
        public const Int32 MaxProgressStep = 10000;
        public const string ENC_SYSTEMADMIN_USERACCT_KEY = @"YOUR_ENCRYPTION_KEY";
        /// <summary>
        /// The format pads a number to width 3, right-aligned, so 7 becomes "  7" and 1234 stays
        /// "1234".
        /// </summary>
        public const string FormSequenceNo = @"{0,3:D}";
		public const string FormIPNd300 = @"{0:s}/ {1:s}";
		public const string FormIPND200 = @"{0:s}";
        public const string FormModelAndIPND300 = @"{0:s} {1:s}/ {2:s}";
        public const string FormModelAndIPND200 = @"{0:s} {1:s}";
        public const string FormModelAndIPCamera = @"{0:s} {1:s}";

        /// <summary>
        /// The protected constructor means only derived classes can create an instance; the
        /// constants and nested enums are read through the class name.
        /// </summary>
        protected CmnDefine()
        {
        }

        public enum eTipHelp : int
        {
            Dummy = 0,
            DelayTime = 1000,
            DisplayTime = 3000,
        }

        public enum eControls : int
        {
            CloseBtn = 0,
            DateTimeStart = 1,
            DateTimeFinish = 2,
            DeviceList = 3,
        }

        public enum ErrorInformationFormStyle : int
        {
            Standard = 0,
            Extra1 = 1,
        }

        public enum ProgressFormStyle : int
        {
            Standard = 0,
            Extra1 = 1,
            Extra2 = 2,
            Extra3 = 3,
            Extra4 = 4,
            Extra5 = 5,
            /// <summary>
            /// The plain ProgressForm with its bar; kept apart from Standard, which gets ProgressFormExt.
            /// </summary>
            Normal = 6,
            /// <summary>
            /// Alias members share the value of the member they name, so Marquee equals Extra4 (4)
            /// and compares equal to it.
            /// </summary>
            Marquee = Extra4,
            /// <summary>
            /// SUSPEND and PICTURE_RELOAD both equal Extra5 (5), so code cannot tell the three
            /// apart, and converting 5 to a name may return any of them.
            /// </summary>
            SUSPEND = Extra5,
            PICTURE_RELOAD = Extra5,
        }

        public enum PortNo : int
        {
            Dummy = 0,
            /// <summary>
            /// These are the standard TCP ports for HTTP, FTP control and Telnet.
            /// </summary>
            Http = 80,
            Ftp = 21,
            Telnet =23,
        }
		#endregion

        #region タスク
        public enum TaskType : int
        {
            Idle = -1,
            New = 0,
            /// <summary>
            /// The members after New are numbered implicitly: Open is 1 and so on up to FormatSD at
            /// 11, so inserting a member shifts every later value.
            /// </summary>
            Open,
            Close,
            Upload,
            Download,
            Prepare,
            ChangeIP,
            SaveSystemAdminSetupFile,
            SearchDevice,
            LoadSystemAdminSetupFile,
            DownloadHardwareInfo,
            FormatSD,
        }

        public enum MaxDeviceCount : int
        {
            Dummy = 0,
            Recorder = 8,
            /// <summary>
            /// Several members share 256, so a name looked up from that value may be any of them.
            /// </summary>
            Download = 256,
            DownloadLog = 256,
			Upload = 256,
            UpgradeFirmware   = 256,	
        }

        #endregion
    }
}
