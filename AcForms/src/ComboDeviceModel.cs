/*
 * A combo-box item for a device kind and model number, kept in an AcCommon.DeviceInfoBasic; the
 * combo box shows the ToString text. Both properties read and write through to that object,
 * converting the device kind enum to and from int.
 */
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    class ComboDeviceModel
    {
        protected enum WordId
        {
            Dummy = 0,
            BarBar = 10000002,
        }

        public ComboDeviceModel(AcCommon.SystemAdmin.eSaDeviceKinds devType, int nModelNo)
        {
            DeviceType = devType;
            ModelNo = nModelNo;
        }

        public AcCommon.SystemAdmin.eSaDeviceKinds DeviceType
        {
            get
            {
                return (AcCommon.SystemAdmin.eSaDeviceKinds)m_devInfo.DevType;
            }
            set
            {
                m_devInfo.DevType = (int)value;
            }
        }

        public int ModelNo
        {
            get
            {
                return m_devInfo.ModelNo; 
            }
            set
            {
                m_devInfo.ModelNo = value;
            }
        }

        public override string ToString()
        {
            string modelname = m_devInfo.ModelName;

            // When the model name is null or empty, the shown text falls back to the wording entry
            // BarBar from CmnForm.GetWord.
            if(string.IsNullOrEmpty(modelname))
                modelname = CmnForm.GetWord((int)WordId.BarBar);

            return modelname;
        }

        /// <summary>
        /// The constructor sets only DevType and ModelNo on this object.
        /// </summary>
        AcCommon.DeviceInfoBasic m_devInfo = new AcCommon.DeviceInfoBasic();
    }
}
