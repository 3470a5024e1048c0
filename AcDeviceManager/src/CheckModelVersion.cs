/*
 * Decides whether a recorder or camera firmware version is at least the minimum major.minor set
 * for its model. Each method maps the model number to its threshold pair and hands both to
 * IsLaterThan, which reads the first two dot-separated parts as integers. A model with no
 * threshold is accepted whenever any version string is present.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    /// <summary>
    /// 機種ごとの対応版数(AcCommon の eRecorderSupportedVersions / eCameraSupportedVersions)以上かの判定。
    /// 対応版数の定めが無い機種は許可する。
    /// </summary>
    internal static class CheckModelVersion
    {
        public static bool IsPermitRecorder(int modelNo, string version)
        {
            switch ((SystemAdmin.ModelRecorder)modelNo)
            {
                case SystemAdmin.ModelRecorder.MR_ND200:
                    return IsLaterThan(version, (int)SystemAdmin.eRecorderSupportedVersions.VER_SUPPORT_ND2_MAJOR, (int)SystemAdmin.eRecorderSupportedVersions.VER_SUPPORT_ND2_MINOR);
                case SystemAdmin.ModelRecorder.MR_ND300:
                // ND300 and ND300A share the same threshold.
                case SystemAdmin.ModelRecorder.MR_ND300A:
                    return IsLaterThan(version, (int)SystemAdmin.eRecorderSupportedVersions.VER_SUPPORT_ND3_MAJOR, (int)SystemAdmin.eRecorderSupportedVersions.VER_SUPPORT_ND3_MINOR);
                case SystemAdmin.ModelRecorder.MR_ND400:
                    return IsLaterThan(version, (int)SystemAdmin.eRecorderSupportedVersions.VER_SUPPORT_ND4_MAJOR, (int)SystemAdmin.eRecorderSupportedVersions.VER_SUPPORT_ND4_MINOR);
                default:
                    // Models not listed pass with any non-empty version; null or empty fails.
                    return !string.IsNullOrEmpty(version);
            }
        }

        public static bool IsPermitCamera(int modelNo, string version)
        {
            switch ((SystemAdmin.ModelCamera)modelNo)
            {
                case SystemAdmin.ModelCamera.MC_NF28X:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NF28X_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NF28X_MINOR);
                case SystemAdmin.ModelCamera.MC_NP24X:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NP24X_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NP24X_MINOR);
                case SystemAdmin.ModelCamera.MC_NP100X:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NP100X_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NP100X_MINOR);
                case SystemAdmin.ModelCamera.MC_NS202:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NS202_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NS202_MINOR1);
                case SystemAdmin.ModelCamera.MC_NS202A:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NS202A_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NS202A_MINOR);
                case SystemAdmin.ModelCamera.MC_NW484:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NW484_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NW484_MINOR);
                case SystemAdmin.ModelCamera.MC_NT304:
                    return IsLaterThan(version, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NT304_MAJOR, (int)SystemAdmin.eCameraSupportedVersions.VER_SUPPORT_CAM_NT304_MINOR1);
                default:
                    // As for recorders, a camera model with no threshold passes on any non-empty
                    // version.
                    return !string.IsNullOrEmpty(version);
            }
        }

        /// <summary>"major.minor..." が major.minor 以上か</summary>
        private static bool IsLaterThan(string version, int major, int minor)
        {
            if (string.IsNullOrEmpty(version)) { return false; }
            string[] parts = version.Split('.');
            // The minor starts at 0, so a version with no dot, such as "2", is compared as 2.0.
            int ma, mi = 0;
            // A major part that does not parse as an integer after RemoveCharExceptForNumeric
            // makes the version fail.
            if (!int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(parts[0]), out ma)) { return false; }
            // A minor part that does not parse leaves mi at 0, because TryParse writes 0 on
            // failure.
            if (1 < parts.Length) { int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(parts[1]), out mi); }
            // The parts are compared as integers, not as decimals: with a threshold of 1.20,
            // "1.20" and "2.0" pass, while "1.3" fails because 3 < 20.
            return (ma > major) || (ma == major && mi >= minor);
        }
    }

    /// <summary>CheckSupportModel が許すレコーダ(機種表にない機種群)</summary>
    internal enum eSaRecorderModelNo { MKR4, MKR6, MKR8 }

    /// <summary>CheckSupportModel が許すカメラ(機種表にない機種群)</summary>
    internal enum eSaCameraModelNo { PTZAF, NCAF, MC, corseV, PK, SC, PTZAF_ALPHA, NCAF_ALPHA, PK_ALPHA, AIP }
}
