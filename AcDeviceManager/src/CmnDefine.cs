/*
 * Shared enumerations for the device manager: result codes, task kinds, port numbers, device count
 * limits, error classes and details, a ping timeout and copy or move actions. The protected
 * constructor lets subclasses derive from CmnDefine while outside code cannot create one, so it
 * serves as a container for these nested types.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    public class CmnDefine
    {
        protected CmnDefine()
        {
        }

        /// <summary>
        /// Only OK has an explicit value (0); the rest count up from it, so ERR is 2 and
        /// ERR_BAD_PARM is 3. Inserting a member shifts every value after it.
        /// </summary>
        public enum eRET
        {
            OK = 0,                            // Done OK
            CANCELED,                          // Canceled by user
            ERR,                               // Unknown error
            ERR_BAD_PARM,                      // Bad parameter
            ERR_SYSTEM,                        // System error
            ERR_RUNNING_ASM100,                // Other Asm100 is now running
            ERR_BROKEN_SOME_SYSTEM_FILE,       // ASM100 application is broken
            ERR_READ_WORD_FILE,                // Failed in read a data from document file
            ERR_APP_TO_BE_CLOSED,
            ERR_GET_NETWORK_CARD_INFO,
            ERR_CREATE_DIRECTORY,
            ERR_DOWNLOAD_CANNOT_START,
            ERR_DOWNLOAD,
            ERR_UPLOAD,
            ERR_XML_SYSTEM_ADMIN,
            ERR_NOT_FOUND_PATH,
            ERR_DUP_MAC_IP,
            ERR_PING,
            ErrUpdateFirm,
            ErrTargetNotFound
        };

        /// <summary>
        /// Ftp and Http carry the real TCP port numbers 21 and 80.
        /// </summary>
        public enum ePort
        {
            Dummy = 0,
            Ftp = 21,
            Http = 80
        };

        public enum eTaskTypes
        {
            /// <summary>
            /// Starting at -1 makes UPLOAD 0, DOWNLOAD 1 and UpgradeFirmware 6.
            /// </summary>
            IDLE=-1,
            UPLOAD,
            DOWNLOAD,
            DownloadLog,
            CHANGE_IP,
            DOWNLOAD_HARDWARE_INFO,
            FORMAT_SD,
            UpgradeFirmware
        }

        public enum eMaxDeviceCnt
        {
            Dummy = 0,
            /// <summary>
            /// Caps of 8 recorders and 256 cameras.
            /// </summary>
            RECORDER = 8,
            UPLOAD_DEV_CAM_CNT = 256,
            REGISTCAMERA_TARGET_CNT = 256
        }

        public enum eErrClasses
        {
            Dummy = 0,
            /// <summary>
            /// Both error enums restart at 16000, so equal numbers name different members: 16001 is
            /// Canceled here but ErrorUnknown in eErrDetails.
            /// </summary>
            Ok = 16000,
            Canceled,
            ErrorUnknown,
            ErrorSystem,
            ErrorDownloadProperty,
            ErrorUploadProperty,
            ErrorPing,
            ErrUpdateFirm
        }

        public enum eErrDetails
        {
            Dummy = 0,
            Ok = 16000,
            ErrorUnknown,
            ErrorBadParameter,
            ErrorCouldNotStart,
            ErrorTimeout,
            ErrorTargetNotFound
        }

        public enum eTimeout
        {
            Dummy = 0,
            /// <summary>
            /// The value 3000 is a plain number; its unit is set by whoever reads it.
            /// </summary>
            PING = 3000
        }
        
        public enum eRegCamAction
        {
            /// <summary>
            /// Copy is 0 and Move is 1.
            /// </summary>
            Copy = 0,
            Move,
        }
    }
}
