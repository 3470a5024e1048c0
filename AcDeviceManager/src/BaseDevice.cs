/*
 * Checks whether a model number agrees with the number that DeviceInfoBasic.ChangeModelNo derives
 * from a model name, and whether CheckModelVersion permits a model at a given version string.
 * Recorders need an exact match. Cameras also pass when both numbers fall inside the
 * m_nNt3xxModels group.
 */
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    public class BaseDevice
    {
        /// <summary>
        /// Camera model numbers 12 through 21, treated as interchangeable when IsCorrectCameraModel
        /// compares numbers; IsCameraNT3xx scans them in order.
        /// </summary>
        protected int[] m_nNt3xxModels = {
            12, 13, 14, 15, 16, 17, 18, 19, 20, 21
        };

        public BaseDevice()
        {
        }

        public bool IsCameraNT3xx(int nCamModelNo)
        {
            // i holds the array length, and j walks the indexes from 0.
            for (int i = m_nNt3xxModels.Length, j = 0; j < i; j++)
            {
                if (nCamModelNo == m_nNt3xxModels[j]) return true;
            }
            return false;
        }

        public bool IsCorrectCameraModel(int nModelNo, string strModelName)
        {
            int nmn = DeviceInfoBasic.ChangeModelNo(SystemAdmin.eSaDeviceKinds.DevCamera,
                                                    strModelName);
            if (nmn != nModelNo)
            {
                // A mismatch is forgiven only within the group. For example, 12 against a name
                // that resolves to 15 passes, but 12 against 30 fails.
                if (IsCameraNT3xx(nModelNo))
                {
                    // IsCameraNT3xx(nModelNo) is already true here, so only nmn's membership
                    // decides the result.
                    if (!( IsCameraNT3xx(nmn) && IsCameraNT3xx(nModelNo) )) return false;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike the camera check, this is static and allows no family tolerance.
        /// </summary>
        public static bool IsCorrectRecorderModel(int nModelNo, string strModelName)
        {
            int nmn = DeviceInfoBasic.ChangeModelNo(SystemAdmin.eSaDeviceKinds.DevRecorder,
                                                    strModelName);
            if (nmn != nModelNo)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns exactly what CheckModelVersion.IsPermitRecorder returns.
        /// </summary>
        public bool IsSupportRecorder(int nModelNo, string strRecVer)
        {
            if (!CheckModelVersion.IsPermitRecorder(nModelNo, strRecVer))
            {
                return false;
            }
            return true;
        }

        public static bool IsSupportCamera(int nModelNo, string strCamVer)
        {
            if (!CheckModelVersion.IsPermitCamera(nModelNo, strCamVer))
            {
                return false;
            }
            return true;
        }

    }
}
