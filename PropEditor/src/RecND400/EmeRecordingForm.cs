using System;
using System.Text;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// Emergency record dialog.
    /// </summary>
    public partial class EmeRecordingForm : CommonForm
    {
        /// <summary>
        /// Set enumeration value designation of the Word.
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// The values are ids passed to MainApp.WordCtrl.GetWord to get the label text. Dummy
            /// is never used here.
            /// </summary>
            Dummy = 0,
            RecRate = 2221002,
            Audio = 2221003,
            SdRec = 2221004,
            Save = 3000003,
            Cancel = 10200041,
        }

        #region fields.

        private int m_selectNo;      // Number of selected items
        private int m_model;         // Unit type
        private int m_compress;      // Compress
        private int m_recRate;       // Rec rate
        private bool m_audio;        // Audio
        /// <summary>
        /// The SD backup value as in comboSdRec. It is 0 when CtrlEnableSdBackup blocks the SD
        /// choice.
        /// </summary>
        private int m_sdBackup;       // SD backup

        #endregion

        #region Property

        /// <summary>
        /// Gets or sets the number of selected.
        /// </summary>
        public int SelectNo
        {
            get { return m_selectNo; }
            set { m_selectNo = value; }
        }

        /// <summary>
        /// Gets or sets the unit type.
        /// </summary>
        public int Model
        {
            get { return m_model; }
            set { m_model = value; }
        }

        /// <summary>
        /// Gets or sets the Compress.
        /// </summary>
        public int Compress
        {
            get { return m_compress; }
            set { m_compress = value; }
        }

        /// <summary>
        /// Gets or sets the recording rate.
        /// </summary>
        public int RecRate
        {
            get { return m_recRate; }
            set { m_recRate = value; }
        }

        /// <summary>
        /// Gets or sets the recording audio.
        /// </summary>
        public bool RecAudio
        {
            get { return m_audio; }
            set { m_audio = value; }
        }

        /// <summary>
        /// Gets or sets the SD memory backup.
        /// </summary>
        public int SdMemory
        {
            get { return m_sdBackup; }
            set { m_sdBackup = value; }
        }
        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the EmeRecordingForm class.
        /// </summary>
        public EmeRecordingForm()
        {
            InitializeComponent();

            labelRecRate.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecRate);
            labelAudio.Text = MainApp.WordCtrl.GetWord((int)WordIds.Audio);
            labelSdRec.Text = MainApp.WordCtrl.GetWord((int)WordIds.SdRec);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

            // To set text fo "Audio ON/OFF"
            radioAudioOn.Text  = MainApp.PropRec.GetString((int)PropRec.PropertyId.AUDIO_REALTIME, 1);
            // The On and Off captions come from the AUDIO_REALTIME property texts for values 1 and
            // 0. They replace the "On" and "Off" set by the designer.
            radioAudioOff.Text = MainApp.PropRec.GetString((int)PropRec.PropertyId.AUDIO_REALTIME, 0);
        }

        #endregion

        #region Event

        private void EmeRecordingForm_Load(object sender, EventArgs e)
        {
            // self title.
            Text = string.Format(null, "No.{0}  {1}  {2}",
                m_selectNo + 1,                                     // No.
                MainApp.PropRec.GetString(
                    (int)PropRec.PropertyId.MODEL, Model),          // Unit type.
                MainApp.PropRec.GetString(
                    (int)PropRec.PropertyId.COMPRESS, Compress)     // Compress.
                    );

            // RecRate.
            // Get to list of item from property.
            int[] optionValue = null;
            int propertyNo = 0;

            // Copy to list of item in the combobox.
            propertyNo = (int)PropRec.PropertyId.RECRATE_REALTIME;

            // GetOption is assumed to always give a non-null array. An empty array leaves the
            // combo with no items.
            MainApp.PropRec.GetOption(propertyNo, Compress, out optionValue);
            for (int i = 0; i < optionValue.Length; i++)
            {
                comboRecRate.Add(optionValue[i],
                MainApp.PropRec.GetString(propertyNo, optionValue[i]));
            }
            // Copy to list of item in the combobox.
            propertyNo = (int)PropRec.PropertyId.SDBACKUPRATE_REALTIME;
            // SD backup options depend on both Model and Compress, while the rate options depend
            // only on Compress.
            MainApp.PropRec.GetOption(propertyNo, Model, Compress, out optionValue);
            for (int i = 0; i < optionValue.Length; i++)
            {
                comboSdRec.Add(optionValue[i],
                MainApp.PropRec.GetString(propertyNo, optionValue[i]));
            }


            // Set to initial value.
            comboRecRate.SetInternalVal(m_recRate);

            //Audio.
            radioAudioOn.Checked = m_audio;
            radioAudioOff.Checked = !m_audio;

            // Set to initial value.
            comboSdRec.SetInternalVal(m_sdBackup);

            // The two checks depend on each other, and each one may change the other control's
            // value. The audio check runs first so that the SD check sees the audio state it
            // leaves behind.
            CtrlEnableAudio(m_recRate, m_sdBackup);
            // This passes m_audio, not radioAudioOn.Checked, so if CtrlEnableAudio has just forced
            // audio off, the SD check here still uses the value passed in.
            CtrlEnableSdBackup(m_recRate, m_audio);
        }

        private void comboRecRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate change runs both checks because it affects both the audio rule and the SD
            // rule. The audio check may set audio off before the SD check reads
            // radioAudioOn.Checked.
            CtrlEnableAudio(comboRecRate.GetInternalVal(), comboSdRec.GetInternalVal());
            CtrlEnableSdBackup(comboRecRate.GetInternalVal(), radioAudioOn.Checked);
        }

        private void radioAudioOn_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers fire whenever a choice flips, so one click runs the SD check
            // twice.
            CtrlEnableSdBackup(comboRecRate.GetInternalVal(), radioAudioOn.Checked);
        }

        private void radioAudioOff_CheckedChanged(object sender, EventArgs e)
        {
            CtrlEnableSdBackup(comboRecRate.GetInternalVal(), radioAudioOn.Checked);
        }

        private void comboSdRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            CtrlEnableAudio(comboRecRate.GetInternalVal(), comboSdRec.GetInternalVal());
        }

        /// <summary>
        /// The order rate, audio, SD matches the order of dependence. Each step copies its value to
        /// the member field only after it passes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int ret;
            EmeRecIO obj = new EmeRecIO();

            obj.RecRate = comboRecRate.GetInternalVal();
            obj.Audio = radioAudioOn.Checked;
            obj.SDMemRate = comboSdRec.GetInternalVal();


            // The rate is checked against the options for Compress, but audio and SD are checked
            // by unit number and the whole EmeRecIO, because those rules depend on the other two
            // values.
            ret = MainApp.PropRec.CheckValue(
                  (int)PropRec.PropertyId.RECRATE_REALTIME, Compress,
                  obj.RecRate);

            // Checks stop at the first failure. Fields already checked keep their new member
            // values, but DialogResult is not set, so the dialog stays open.
            if (ret != 0)
            {
                CommonControl.Error(this, comboRecRate, ret);
                return;
            }

            // Reflect member variables.
            m_recRate = obj.RecRate;

            ret = MainApp.PropRec.CheckValue(
                (int)PropRec.PropertyId.AUDIO_REALTIME, m_selectNo, obj);
            if (ret != 0)
            {
                CommonControl.Error(this, radioAudioOn, ret);
                return;
            }

            // Reflect member variables.
            m_audio = obj.Audio;

            ret = MainApp.PropRec.CheckValue(
               (int)PropRec.PropertyId.SDBACKUPRATE_REALTIME, m_selectNo, obj);
            if (ret != 0)
            {
                CommonControl.Error(this, comboSdRec, ret);
                return;
            }

            // Reflect member variables.
            m_sdBackup = obj.SDMemRate;

            // Set to OK's DialogReturn.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Set to Cancel's DialogReturn.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region Mothed

        /// <summary>
        /// The audio control are enable.
        /// </summary>
        /// <param name="recRate">Rec rate.</param>
        /// <param name="sdRate">SD rec rate.</param>
        protected void CtrlEnableAudio(int recRate, int sdRate)
        {
            if (MainApp.PropRec.IsSettableEmeAudio(Model, recRate, sdRate) != 0)
            {
                radioAudioOn.Enabled = false;
                radioAudioOff.Enabled = false;
                // Forcing Off fires radioAudioOff_CheckedChanged, which checks SD backup again
                // with audio off. This can turn the SD combo back on within the same event.
                radioAudioOff.Checked = true;
            }
            else
            {
                radioAudioOn.Enabled = true;
                radioAudioOff.Enabled = true;
            }
        }

        /// <summary>
        /// The SD memory backup control are enable.
        /// </summary>
        /// <param name="recRate">Rec rate.</param>
        /// <param name="audio">Audio.</param>
        protected void CtrlEnableSdBackup(int recRate, bool audio)
        {
            // Refresh "SD memory backup" control.
            if (MainApp.PropRec.IsSettableEmeSd(Model, Compress, recRate, audio) != 0)
            {
                comboSdRec.Enabled = false;
                // Disabling alone would still let Save send the old rate, so the value is reset to
                // 0 as well. The ban on SD backup then applies to the checked value too.
                comboSdRec.SetInternalVal(0);
            }
            else
            {
                comboSdRec.Enabled = true;
            }
        }

        #endregion
    }
}
