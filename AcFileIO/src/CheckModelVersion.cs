/*
 * Decides whether a recorder supports live voice: only model MR_ND400 qualifies, and only when the
 * part of its version string before the first dot parses as an integer of at least VER_VOICE_REC.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 機種・バージョンによる機能対応の判定
    /// </summary>
    internal static class CheckModelVersion
    {
        /// <summary>
        /// 録画機がリアルタイムオーディオ(ライブ音声)に対応しているか
        /// (ND400 の音声対応バージョン VER_VOICE_REC 以降)
        /// </summary>
        public static bool IsValidLiveVoiceOfRecorder(int modelNo, string recVersion)
        {
            if ((int)SystemAdmin.ModelRecorder.MR_ND400 != modelNo || string.IsNullOrEmpty(recVersion))
            {
                return false;
            }
            int major;
            string strMajor = DeviceInfoBasic.RemoveCharExceptForNumeric(recVersion.Split('.')[0]);
            // A leading part that will not parse, such as an empty string, yields false instead of
            // throwing.
            if (!int.TryParse(strMajor, out major))
            {
                return false;
            }
            return (major >= (int)SystemAdmin.eRecorderSupportedVersions.VER_VOICE_REC);
        }
    }
}
