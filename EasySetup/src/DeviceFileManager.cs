/*
 * Creates an output folder on the current user's desktop and writes camera, recorder and
 * network-switch device information into it. The constructor chooses the folder layout from its
 * status argument and stores the created path in m_path. Every output method then writes into that
 * path, so the folder exists before any save is attempted. Each output method returns false when
 * the file writer reports a non-success result. Any exception is logged and turned into an
 * AdminConsoleException.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System;
using System.Xml.XPath;
using Lorvolin.Bus.AdminConsole.AcCommon.DeviceCtrl;

namespace EasySetup
{
    /// <summary>
    /// Class for file management
    /// </summary>
    public class DeviceFileManager
    {
        /// <summary>
        /// Wording IDs used for folder names.
        /// </summary>
        private enum WordID
        {
            Dummy = 0,

            /// <summary>
            /// Folder name of Form folder
            /// </summary>
            FormFolderNameData = 1504,

            /// <summary>
            /// Folder name of parent folder
            /// </summary>
            ParentFolder = 1505,
        }

        /// <summary>
        /// Full path of the folder created by the constructor; all three output methods write into
        /// it.
        /// </summary>
        private string m_path;
        /// <summary>
        /// Joins the parent folder and the time-formatted folder into one relative path before
        /// Path.Combine, which gives two folder levels under the desktop.
        /// </summary>
        private string m_delim = @"\";
        
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public DeviceFileManager(int status)
        {
            // Status 0 creates the time-formatted folder inside the ParentFolder wording folder;
            // any other value creates it directly on the desktop.
            switch (status)
            {
                case 0:
                    this.prvtMakeDirectory();
                    break;
                default:
                    this.prvtMakeDirectoryDeskTop();
                    break;
            }
        }


        /// <summary>
        /// call method to create directory according to the result of executing TransferFiles
        /// </summary>
        private void prvtMakeDirectory()
        {
            try
            {
                // Both folder names come from the wording table rather than being fixed in code.
                string folderByDate = SharedInstance.WordingCtrl.GetWord((int)WordID.ParentFolder);
                string tempName = SharedInstance.WordingCtrl.GetWord((int)WordID.FormFolderNameData);

                // The FormFolderNameData wording is used as a custom DateTime format string, so
                // the folder name reflects the moment the manager was constructed.
                string currDir = System.DateTime.Now.ToString(tempName);

                String folderDesktop = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.Desktop);

                // Create directory for download file and form.
                m_path = Path.Combine(folderDesktop, folderByDate + m_delim + currDir);
                // CreateDirectory also creates the missing parent folder and does nothing if the
                // folder already exists. Two managers built within the same formatted time
                // therefore share one folder.
                System.IO.Directory.CreateDirectory(m_path);
                Trace.WriteLine(m_path);
                SharedInstance.AppLog.Write(m_path);
            }
            catch (Exception ex)
            {
                // The original exception is only logged; callers receive a generic
                // AdminConsoleException instead.
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(20);
            }
        }
        /// <summary>
        /// Same as prvtMakeDirectory, except that the time-formatted folder is placed directly on
        /// the desktop without the parent folder level.
        /// </summary>
        private void prvtMakeDirectoryDeskTop()
        {
            try
            {
                string tempName = SharedInstance.WordingCtrl.GetWord((int)WordID.FormFolderNameData);

                string currDir = System.DateTime.Now.ToString(tempName);

                String folderDesktop = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.Desktop);

                // Create directory for download file and form.
                m_path = Path.Combine(folderDesktop, currDir);
                System.IO.Directory.CreateDirectory(m_path);
                Trace.WriteLine(m_path);
                SharedInstance.AppLog.Write(m_path);
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(20);
            }
        }

        /// <summary>
        /// Output file containing information of camera 
        /// </summary>
        /// <param name="cameraProperties">Array of camera properties</param>
        /// <returns>False if saving was failed.</returns>
        public bool pubOutputCameraInfo(SADeviceProperty[] cameraProperties)
        {
            FileErrorInformation[] outFileErrs = null;
            FileDeviceProperty outputFile = new FileDeviceProperty();
           

            try
            {
                // Only the camera array is passed, in the fifth argument, with the full-field
                // format; the target is the folder created at construction.
                int result = outputFile.Save(null, null, null, null,
                    cameraProperties, FileDeviceProperty.FileFormat.FIELD_COMPLETE, m_path, out outFileErrs);
                // A non-success result from the writer is reported as false rather than as an
                // exception.
                if (!outputFile.IsSuccess(result))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(ErrorPriority.Minor,
                    ErrorCategory.FileSystemError, (int)ErrorCode.MSG_SA_TESTLOG_WRITE_CAMERA_ERROR);
            }
            return true;
        }

        /// <summary>
        /// Output file containing information of recoder 
        /// </summary>
        /// <param name="recorderProperties">recorder properties expected to output</param>
        /// <returns>False if saving was failed.</returns>
        public bool pubOutputRecorderInfo(SADeviceProperty[] recorderProperties)
        {
            // The null check sits outside the try block, so a null argument surfaces as
            // ArgumentNullException and is not converted to AdminConsoleException.
            if (recorderProperties == null)
            {
                throw new ArgumentNullException("recorderProperties");
            }
            FileErrorInformation[] outFileErrs = null;
            FileDeviceProperty outputFile = new FileDeviceProperty();
            try
            {
                // An empty array writes nothing and still returns true.
                if (0 < recorderProperties.Length)
                {
                   // The first recorder is passed on its own alongside the whole array, which is
                   // why the length check above is required.
                   int result = outputFile.Save(recorderProperties[0], recorderProperties, null,
                        null, null, FileDeviceProperty.FileFormat.FIELD_COMPLETE, m_path, out outFileErrs);
                    if (!outputFile.IsSuccess(result))
                    {
                        return false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(ErrorPriority.Minor,
                    ErrorCategory.FileSystemError, (int)ErrorCode.MSG_SA_TESTLOG_WRITE_RECORDER_ERROR);
            }
            return true;
        }

        /// <summary>
        /// Output file containing information of switching 
        /// </summary>
        /// <param name="devInfos">device info expected to output</param>
        /// <returns>False if saving was failed.</returns>
        public bool pubOutputSwitchInfo(DeviceInfoBasic[] devInfos)
        {
            DeviceInfoBasicCsv outputFile = new DeviceInfoBasicCsv();
            
            try
            {
                // Writes to the fixed file name NetworkSwitchInfo.txt inside the output folder, so
                // a second call on the same manager targets the same file.
                int result = outputFile.Save(m_path + @"\NetworkSwitchInfo.txt", devInfos);
                if (!outputFile.IsSuccess(result))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(23);
            }
            return true;
        }
    }
}
