/*
 * Shows a diagram of a switch, a recorder, a camera and a PC as picture boxes with captions, and
 * swaps each device's picture when its model changes. CreateInstance is the entry point: it picks
 * a PictureGuidanceSwitch type for the switch model. The constructor that takes a model first runs
 * the parameterless one, which builds the controls and applies fonts. It then sets the switch
 * model, loads starting recorder and camera pictures, and fills the captions by word ID. Each
 * model setter stores its value and calls ChangePicture, which asks a virtual GetDevicePicture
 * method for the bitmap, so a subclass changes images by overriding those methods.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    public partial class PictureGuidanceSwitch : UserControl
    {
        // ----------------------------------------------------------
        // Enum
        // ----------------------------------------------------------
        private enum WordID
        {
            /// <summary>
            /// Keys passed to SharedInstance.WordingCtrl.GetWord in the model constructor; the
            /// texts they fetch replace the fixed English captions set in InitializeComponent.
            /// </summary>
            LabelSwitch = 5100,     // 制御スイッチ
            LabelRecorder = 5101,   // 録画装置
            LabelCamera = 5102,     // カメラ
            LabelMyPC = 5103,       // パソコン
        }

        #region 変数

        // --------------------------------- 接続機器
        private ModelMNO _modelNoMNO;           // スイッチ機種
        /// <summary>
        /// Backing fields for the model properties. Only the property setters change them, so
        /// ChangePicture calls made directly leave them as they are.
        /// </summary>
        private ModelRecorder _modelNoRecorder; // 録画装置機種
        private ModelCamera _modelNoCamera;     // カメラ機種
        #endregion

        #region プロパティ
        /// <summary>
        /// Storing the switch model also redraws the switch picture at once; the enum is cast to
        /// int because ChangePicture takes a plain model number for every device kind.
        /// </summary>
        public ModelMNO ModelNoMNO
        {
            set
            {
                _modelNoMNO = value;
                ChangePicture(eSaDeviceKinds.DevMNO, (int)value);
            }
            get
            {
                return _modelNoMNO;
            }
        }

        /// <summary>
        /// Same pattern for the recorder; a model with no case in GetDevicePictureRecorder clears
        /// the recorder picture to null.
        /// </summary>
        public ModelRecorder ModelNoRecorder
        {
            set
            {
                _modelNoRecorder = value;
                ChangePicture(eSaDeviceKinds.DevRecorder, (int)value);
            }
            get
            {
                return _modelNoRecorder;
            }
        }

        /// <summary>
        /// Same pattern for the camera; unlike the recorder, an unlisted camera model falls back to
        /// a generic box image rather than null.
        /// </summary>
        public ModelCamera ModelNoCamera
        {
            set
            {
                _modelNoCamera = value;
                ChangePicture(eSaDeviceKinds.DevCamera, (int)value);
            }
            get
            {
                return _modelNoCamera;
            }
        }

        /// <summary>
        /// Assigning one of these control properties only swaps the field reference. The control
        /// added to Controls in InitializeComponent stays on screen, and later ChangePicture calls
        /// write to the new object instead.
        /// </summary>
        public PictureBox PictureCamera
        {
            get { return pictureCamera; }
            set { pictureCamera = value; }
        }

        public PictureBox PicturePC
        {
            get { return picturePC; }
            set { picturePC = value; }
        }

        public PictureBox PictureRecorder
        {
            get { return pictureRecorder; }
            set { pictureRecorder = value; }
        }

        public PictureBox PictureSwitch
        {
            get { return pictureSwitch; }
            set { pictureSwitch = value; }
        }

        /// <summary>
        /// The label setters work the same way; captions are written only in the model constructor,
        /// so a label assigned afterwards keeps whatever text it already had.
        /// </summary>
        public LabelExt LabelNameRecorder
        {
            get { return lblNameRecorder; }
            set { lblNameRecorder = value; }
        }

        public LabelExt LabelNamePC
        {
            get { return lblNamePC; }
            set { lblNamePC = value; }
        }

        public LabelExt LabelNameCamera
        {
            get { return lblNameCamera; }
            set { lblNameCamera = value; }
        }

        public LabelExt LabelNameSwitch
        {
            get { return lblNameSwitch; }
            set { lblNameSwitch = value; }
        }
        #endregion

        /// <summary>
        /// Factory keyed on the switch model: each listed model gets its own type, built with the
        /// same model value. Any other value, including a number cast to ModelMNO that names no
        /// member, gets PictureGuidanceSwitchUnknown, so inst is never null when it reaches the
        /// next step.
        /// </summary>
        public static PictureGuidanceSwitch CreateInstance(ModelMNO modelMNO)
        {
            PictureGuidanceSwitch inst = null;

            switch (modelMNO)
            {
                case ModelMNO.SwitchM12PWR:
                    inst = new PictureGuidanceSwitchM12PWR(modelMNO);
                    break;

                case ModelMNO.SwitchM16PWR:                    
                    inst = new PictureGuidanceSwitchM16PWR(modelMNO);
                    break;

                case ModelMNO.SwitchM24PWR:                    
                    inst = new PictureGuidanceSwitchM24PWR(modelMNO);
                    break;
                case ModelMNO.SwitchM24HiPWR:
                    inst = new PictureGuidanceSwitchM24HiPWR(modelMNO);
                    break;
                case ModelMNO.SwitchM8ePWR:                   
                    inst = new PictureGuidanceSwitchM8ePWR(modelMNO);
                    break;
                case ModelMNO.SwitchM5ePWR:   
                    inst = new PictureGuidanceSwitchM5ePWR(modelMNO);
                    break;
                case ModelMNO.SwitchM5eGPWR_PLUS:                  
                    inst = new PictureGuidanceSwitchM5eGPWR_PLUS(modelMNO);
                    break;
                case ModelMNO.SwitchM24DCPWR:    
                    inst = new PictureGuidanceSwitchM24DCPWR(modelMNO);
                    break;
                case ModelMNO.SwitchM8esPWR:                  
                    inst = new PictureGuidanceSwitchM8esPWR(modelMNO);
                    break;
                case ModelMNO.SwitchM24GPWR_PLUS:                 
                    inst = new PictureGuidanceSwitchM24GPWR_PLUS(modelMNO);
                    break;

                default:
                    inst = new PictureGuidanceSwitchUnknown(modelMNO);
                    break;
            }
            // Removes the diagram from the parent's Tab key order.
            inst.TabStop = false;
            return inst;
        }

        /// <summary>
        /// Builds the controls first; every later step, including the model setters in the other
        /// constructor, dereferences these fields.
        /// </summary>
        public PictureGuidanceSwitch()
        {
            InitializeComponent();
            CmnForm.UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize);
        }

        /// <summary>
        /// Chaining to this() ensures the picture boxes exist before ModelNoMNO's setter reaches
        /// ChangePicture. Because GetDevicePictureMNO is virtual, that call runs the override of
        /// the concrete type made by CreateInstance, before that type's own constructor body has
        /// run.
        /// </summary>
        public PictureGuidanceSwitch(ModelMNO modelNo)
            : this()
        {
            ModelNoMNO = modelNo;       // スイッチ機種
            /*PCはスイッチ以外でも共通なので、初期化で表示*/
            picturePC.BackgroundImage = EasySetup.Properties.Resources.LocalPCLarge
                ;

            // These calls go straight to ChangePicture, so pictures appear while ModelNoRecorder
            // and ModelNoCamera still return their default enum values.
            ChangePicture(eSaDeviceKinds.DevRecorder, 2);   //レコーダはND200でスタート
            ChangePicture(eSaDeviceKinds.DevCamera, 8);

            //ラベルの文章
            lblNameSwitch.Text = SharedInstance.WordingCtrl.GetWord((int)WordID.LabelSwitch);
            lblNameRecorder.Text = SharedInstance.WordingCtrl.GetWord((int)WordID.LabelRecorder);
            lblNameCamera.Text = SharedInstance.WordingCtrl.GetWord((int)WordID.LabelCamera);
            lblNamePC.Text = SharedInstance.WordingCtrl.GetWord((int)WordID.LabelMyPC);
        }

        /// <summary>
        /// Sends a model number to the picture box for its device kind; any kind other than switch,
        /// recorder or camera updates the PC picture. A null bitmap from a getter clears that box's
        /// background.
        /// </summary>
        protected void ChangePicture(eSaDeviceKinds deviceType, int newModelNo)
        {
            switch (deviceType)
            {
                case eSaDeviceKinds.DevMNO:
                    pictureSwitch.BackgroundImage = GetDevicePictureMNO(newModelNo);
                    break;
                case eSaDeviceKinds.DevRecorder:
                    pictureRecorder.BackgroundImage = GetDevicePictureRecorder(newModelNo);
                    break;
                case eSaDeviceKinds.DevCamera:
                    pictureCamera.BackgroundImage = GetDevicePictureCamera(newModelNo);
                    break;
                default:
                    picturePC.BackgroundImage = GetDevicePicturePC(newModelNo);
                    break;
            }
        }
        /// <summary>
        /// The base version has no switch image, so the switch box stays empty unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual Bitmap GetDevicePictureMNO(int newModelNo)
        {
            return null;
        }

        /// <summary>
        /// Maps recorder models to bitmaps: ND370 and MR_ND300 share one image, and any unlisted
        /// number leaves orgBitmap null.
        /// </summary>
        protected virtual Bitmap GetDevicePictureRecorder(int newModelNo)
        {
            Bitmap orgBitmap = null;

            switch (newModelNo)
            {
                case (int)ModelRecorder.MR_ND200:
                    orgBitmap = EasySetup.Properties.Resources.RealImageRecND200;
                    break;

                case (int)ModelRecorder.ND370:
                case (int)ModelRecorder.MR_ND300:
                    orgBitmap = EasySetup.Properties.Resources.RealImageRecND300;
                    break;

                case (int)ModelRecorder.MR_ND400:
                    orgBitmap = EasySetup.Properties.Resources.RealImageRecND400;
                    break;
            }
            return orgBitmap;
        }

        /// <summary>
        /// Five camera models share one image; every other number gets GuidanceCameraTypeBox, so
        /// this base version always returns a bitmap.
        /// </summary>
        protected virtual Bitmap GetDevicePictureCamera(int newModelNo)
        {
            Bitmap orgBitmap = null;

            switch (newModelNo)
            {
                case (int)ModelCamera.MC_NS202:
                case (int)ModelCamera.NQ201:
                case (int)ModelCamera.MC_NW484:
                case (int)ModelCamera.NS202_NW484_OK:
                case (int)ModelCamera.NSF202_NWF484_OK:
                    orgBitmap = EasySetup.Properties.Resources.CAM_NS202_NW484_OK;
                    break;
                default:
                    orgBitmap = EasySetup.Properties.Resources.GuidanceCameraTypeBox;
                    break;
            }

            return orgBitmap;
        }
        /// <summary>
        /// Ignores the model number. The constructor sets a different, larger PC resource directly,
        /// so within this class this method is reached only through ChangePicture's default branch.
        /// </summary>
        protected virtual Bitmap GetDevicePicturePC(int newModelNo)
        {
            return EasySetup.Properties.Resources.localpc;
        }

    }
}
