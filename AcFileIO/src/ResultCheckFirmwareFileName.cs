/*
 * Carries the parts of a checked firmware file name. The constructor stores the device kind, model
 * number, version and split name blocks, and only Version can be changed afterwards.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class ResultCheckFirmwareFileName
    {
        private AcCommon.SystemAdmin.eSaDeviceKinds deviceType;
        private int modelNo;
        private string version;
        private string[] fileNameBlocks;

        public Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds DeviceType
        {
            get { return deviceType; }
        }

        public int ModelNo
        {
            get { return modelNo; }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public string[] FileNameBlocks
        {
            // Each read returns a shallow copy, so callers cannot alter the stored array through
            // it. The constructor, though, keeps the caller's own array, and a null one makes this
            // getter throw.
            get { return (string[])fileNameBlocks.Clone(); }
        }
        
        public ResultCheckFirmwareFileName(
              AcCommon.SystemAdmin.eSaDeviceKinds argDevType
            , int argModelNo, string argVersion, string[] argFileNameParts)
        {
            deviceType = argDevType;
            modelNo = argModelNo;
            version = argVersion;
            fileNameBlocks = argFileNameParts;
        }
    }
}
