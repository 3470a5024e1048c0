/*
 * Holds the nested type declarations of Step1Ctrl, a CommonParts subclass, plus a RadioButtonExt
 * control that can repaint its own caption. The enums name processing modes and numeric word IDs.
 * The delegate types fix the signatures of callbacks that take nothing or an int, bool, device
 * kind, switch control, list or merged device info, or that mirror MessageBox.Show. The Timer
 * alias is needed because System.Windows.Forms and System.Threading are both imported and each
 * defines a Timer. RadioButtonExt stands alone: with FixedDraw set, its Paint handler blanks part
 * of the text area and redraws the text at an offset chosen by TextAlign.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Management;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Timer = System.Windows.Forms.Timer;

namespace EasySetup
{
    public partial class Step1Ctrl : CommonParts
    {
        // ----------------------------------------------------------
        // Enum
        // ----------------------------------------------------------
        /// <summary>
        /// 処理種別定義
        /// </summary>
        private enum ProcessType
        {
            /// <summary>
            /// Explicit values pin each mode to a fixed integer, so reordering the members does not
            /// change what a stored or cast value means.
            /// </summary>
            BootSeq = 0,          // 起動時
            RetrySeq = 1,         // リトライ
            SwitchMoreSeq = 2,    // 操作継続(Switch On)
            ReloadSeq = 3,        // 再表示             
        }

        /// <summary>
        /// 通信文定数定義
        /// </summary>
        private enum WordID
        {
            /// <summary>
            /// Private, and numbered far from eWordID's 6000 range, so these two IDs cannot clash
            /// with message IDs. This WordID is nested in Step1Ctrl and is a different type from
            /// PictureGuidanceSwitch.WordID despite the shared name.
            /// </summary>
            StandardFontName = 10000000,    // 標準フォント
            StandardFontSize = 10000001,    // 標準フォントサイズ
        }

        /// <summary>
        /// 通信文防止エリア定義
        /// </summary>
        public enum eWordID
        {
            // Error Message ====================================
            ChangeOrNewConnect = 6002,        // 機器の接続がなくなりました

            /// <summary>
            /// eWordID is public, unlike the two private enums, so code outside Step1Ctrl can name
            /// these IDs as Step1Ctrl.eWordID. Values run without gaps from 6002 to 6136, each one
            /// more than the last, so the next free value is 6137. C# allows two members with the
            /// same value, which would make them aliases of one ID.
            /// </summary>
            ErrorPcLinkDown = 6003,           // LINK DOWN
            /// <summary>
            /// GUIDANCE_MESSAGE_02 to _10 sit among the error IDs rather than in a block of their
            /// own, so their numbers are not consecutive: 6004, 6006, 6007 and so on up to 6029.
            /// </summary>
            GUIDANCE_MESSAGE_02 = 6004,       // GUIDANCE MESSAGE_02
            ERROR_COLLECT_INFO = 6005,        // 検知中に障害発生のため再度やりなおしてください？
            GUIDANCE_MESSAGE_03 = 6006,       // GUIDANCE MESSAGE_03
            GUIDANCE_MESSAGE_04 = 6007,       // GUIDANCE MESSAGE_04
            ERROR_SET_CAMERA_IP = 6008,       // IPアドレス変更エラー CAM
            ERROR_SET_RECORDER_IP = 6009,     // IPアドレス変更エラー REC
            CONNECT_SWITCH_MORE = 6010,       // スイッチが必要です
            GUIDANCE_MESSAGE_05 = 6011,       // GUIDANCE MESSAGE_05
            NOT_CONNECT_CAMERA = 6012,        // カメラが見つかりません
            CONNECT_CAMERA_MORE = 6013,       // カメラが足りません
            GUIDANCE_MESSAGE_06 = 6014,       // GUIDANCE MESSAGE_06
            NOT_CONNECT_RECORDER = 6015,      // 録画装置が見つかりません
            CONNECT_RECORDER_MORE = 6016,     // 録画装置が足りません
            GUIDANCE_MESSAGE_07 = 6017,       // GUIDANCE MESSAGE_07
            NOT_DETECT_DEVICES = 6018,        // 機器の接続がなくなりました。
            DETECT_MORE_DEVICES = 6019,       // 必要な機器よりもおおくの機器が接続されているようです。
            GUIDANCE_MESSAGE_08 = 6020,       // GUIDANCE MESSAGE_08
            GUIDANCE_MESSAGE_09 = 6021,       // GUIDANCE MESSAGE_09
            DETECT_UNMATCH_DEVICES = 6022,    // システムで使用できる機種ではないようです。正しい組み合わせでご使用ください。\r\nどれか変更しますか？
            REPETITION_IP_SWITCH = 6023,      // IPアドレスが重複しています 制御スイッチ
            REPETITION_IP_CAMERA = 6024,      // IPアドレスが重複しています カメラ
            REPETITION_IP_RECORDER = 6025,    // IPアドレスが重複しています 録画装置
            REPETITION_IP_PC = 6026,          // IPアドレスが重複しています パソコン
            ERROR_REBOOT_SWITCH = 6027,       // 再起動要求失敗
            ERROR_GET_SWITCH_INFO = 6028,     // 制御スイッチ情報の取得に失敗
            GUIDANCE_MESSAGE_10 = 6029,       // GUIDANCE MESSAGE_10
            ERROR_PORT_PC = 6030,             // 他機器用ポートにパソコン
            ERROR_PORT_CAMERA = 6031,         // 他機器用ポートにカメラ
            ERROR_PORT_RECORDER = 6032,       // 他機器用ポートに録画装置

            // Text Label =======================================
            LBL_NOTES_01 = 6033,              // ご注意
            LBL_NOTES_02 = 6034,              // 機器を接続する順にご注意ください。
            LBL_NOTES_03 = 6035,              // 再度、機器検知操作を行う場合は、いったん\r\n制御スイッチの電源を切ることをおすすめします。
            LBL_NOTES_04 = 6036,              // OKの場合は「次へ」、再度実施の場合は、「機器検知」ボタンを押してください。

            LBL_GUIDANCE_IMG_01 = 6037,       // 必要機器上に付与された番号ラベルに基づいて接続してください。
            LBL_GUIDANCE_IMG_02 = 6038,       // 上記の図では黒色の矢印が機器を接続する順，\r\n青色の矢印がケーブルの接続を表しています。
            LBL_GUIDANCE_IMG_03 = 6039,       // この操作を行わずに機器検知、「次へ」と進んだ場合、検知が失敗する可能性があるため、ご注意ください。
            LBL_GUIDANCE_IMG_04 = 6040,       // カメラの接続が足らないようです。\r\n追加でカメラを接続して「機器検知」をおこなってください。

            LBL_GUIDANCE_01 = 6041,           // 機器検知では既存のシステムに接続された機器を取得して、\r\n各種履歴や設定を取得してEasy設定ツールで利用可能にします。
            LBL_GUIDANCE_02 = 6042,           // 前系システムに接続されていたカメラ、録画装置の台数を\r\n漏れなく接続してから「機器検知」ボタンを押してください。
            LBL_GUIDANCE_03 = 6043,           // 検知できると自動で次の画面に移行します。
            LBL_GUIDANCE_04 = 6044,           // 接続機器の接続はすべて行いました。
            LBL_GUIDANCE_05 = 6045,           // カメラケーブルの互換性対応：\r\nPassive PoE規格のL2スイッチ（例：RJ45／Console ポート側は対応）に接続されることがあるため、\r\nLorvolinが「M24シリーズ“R”スイッチングユニット互換カメラ」として保証するカメラケーブルは以下のとおりです。\r\nCAT5e相当以上を選定してください。
            LBL_GUIDANCE_06 = 6046,           // 　・BP-F PE5C30CN
            LBL_GUIDANCE_07 = 6047,           // \r\n\r\n\r\n
            LBL_GUIDANCE_HEAD_01 = 6048,      // 機器上に貼られた番号ラベルでご確認ください。
            LBL_GUIDANCE_HEAD_02 = 6049,      // 前ガイダンス画面で指定した制御スイッチと接続機器であるか目視で確認してください。
            LBL_GUIDANCE_HEAD_03 = 6050,      // ケーブルが黒色の外側で接続できているが確認したうえで、ケーブルのコネクタ部については白色の内部位置になるようにして接続いただくようお願いします。
            LBL_GUIDANCE_HEAD_04 = 6051,      // 前ガイダンス画面で指定した台数のカメラが正しく検知できず、「次へ」ボタンが押せない可能性があります

            /// <summary>
            /// The SW, CAM, REC and PC groups each take five consecutive IDs with suffixes _01 to
            /// _05, so CAM_0n is SW_0n plus 5, REC_0n is SW_0n plus 10 and PC_0n is SW_0n plus 15;
            /// for example, SW_01 is 6052 and PC_01 is 6067.
            /// </summary>
            LBL_GUIDANCE_SW_01 = 6052,        // "制御スイッチの "
            LBL_GUIDANCE_SW_02 = 6053,        //  "LINK"
            LBL_GUIDANCE_SW_03 = 6054,        //  "点滅（速い点滅から遅い点滅に）"
            LBL_GUIDANCE_SW_04 = 6055,        // \r\n２番ポートに接続された録画装置、で点滅（2秒間に5回してください
            LBL_GUIDANCE_SW_05 = 6056,

            LBL_GUIDANCE_CAM_01 = 6057,       // "カメラの "
            LBL_GUIDANCE_CAM_02 = 6058,       //  "Power"
            LBL_GUIDANCE_CAM_03 = 6059,       //  "青色点灯"
            LBL_GUIDANCE_CAM_04 = 6060,       // \r\n30秒以内を目安に次のカメラに進んでください。
            LBL_GUIDANCE_CAM_05 = 6061,       // \r\n32番と33番から65番の間ならそれ以外でも可です。

            LBL_GUIDANCE_REC_01 = 6062,       // "録画装置の "
            LBL_GUIDANCE_REC_02 = 6063,       //  "MODE"
            LBL_GUIDANCE_REC_03 = 6064,       //  "緑色点滅（0.5 秒間隔）"
            LBL_GUIDANCE_REC_04 = 6065,       // \r\n30秒以内を目安に次の録画装置に進んでください。すでに点灯している場合は、そのままで大丈夫です。
            LBL_GUIDANCE_REC_05 = 6066,       // \r\n以降、点灯できる機器からは点灯させてください。

            LBL_GUIDANCE_PC_01 = 6067,        // "パソコンの ポート"
            LBL_GUIDANCE_PC_02 = 6068,        //  "Ethernet"
            LBL_GUIDANCE_PC_03 = 6069,        //  "Link"
            LBL_GUIDANCE_PC_04 = 6070,        // \r\n前ガイダンス画面で指定した台数の、。
            LBL_GUIDANCE_PC_05 = 6071,

            HEAD_ITEM_CH = 6072,              // CH
            HEAD_ITEM_MODEL = 6073,           // 機種
            HEAD_ITEM_TITLE = 6074,           // 機器タイトル

            // -------------------------------
            ERROR_SET_SWITCH_IP = 6075,       // IPアドレス変更エラー SW

            LBL_GUIDANCE_08 = 6076,           // 検知できると自動で次の画面に移行します。
            LBL_GUIDANCE_09 = 6077,           // 本画面に戻りますので、接続機器を正しく認識できているかどうかのみ確認してください。
            LBL_GUIDANCE_10 = 6078,           // ランプの点滅が検出できると自動で次の画面に移行します。
            ErrorGuidCameraIpSet = 6079,      // システム運用中のカメラにIPアドレスが変更できませんでした\r\nこの現象になるケースとしては、カメラの接続が間違っている、もしくは故障している可能性があります。\r\n対象のカメラをご確認してください。\r\n対象の機器の数だけ、本ガイダンスメッセージが表示されます。
            ErrorGuidRecorderIpSet = 6080,    // システム運用中の録画装置にIPアドレスが変更できませんでした\r\nこの現象になるケースとしては、録画装置の接続が間違っている、もしくは故障している可能性があります。\r\n対象の録画装置をご確認してください。\r\n対象の機器の数だけ、本ガイダンスメッセージが表示されます。
            ErrorMsgSwitchInit01 = 6081,      // 制御スイッチ単独運用状態にできませんでした
            ErrorMsgSwitchInit02 = 6082,      // ケーブルやPoE機能有無等の問題が考えられますので\r\n制御スイッチやケーブル、接続機器をご確認のうえ再度お試しください
            ErrorConnectCamPort01 = 6083,     // 接続機器の検知要求失敗
            ErrorConnectCamPort02 = 6084,     // カメラの接続状況の確認に失敗しました
            ErrorSwitchChange01 = 6085,       // システム運用中のカメラにIPアドレスが\r\n変更できませんでした。
            ErrorSwitchChange02 = 6086,       // \r\nこの現象になるケースとしては、カメラの接続が\r\n間違っている、もしくは故障している可能性があります。\r\n対象のカメラをご確認してください。\r\n対象の機器の数だけ、本ガイダンスメッセージが表示されます。
            ErrorCameraPort1ch01 = 6087,      // 以下の機材を現在のポートではなく\r\n１ポート目に接続してください。\r\n\r\n
            ErrorCameraPort1ch02 = 6088,      // この操作を行わずに機器検知、「次へ」と進んだ場合、検知が失敗する可能性があるため、ご注意ください。\r\n
            BtnDateSetText = 6089,            // 次へ
            SwitchName = 6090,                // システム運用中の制御スイッチ
            CAMERA_DETECTING01 = 6091,
            CAMERA_DETECTING02 = 6092,

            ErrorAbort01 = 6093,              // 動作を中断しました
            ErrorAbort02 = 6094,              // 続行するには再度実行を押してください

            ErrorSetPcIP01 = 6095,            // IPアドレス変更エラー PC
            ErrorSetPcIP02 = 6096,            // システム運用中のパソコンにIPアドレスが\r\n変更できませんでした。
            ErrorInitSwitch01 = 6097,         // 制御スイッチ単独運用状態にできませんでした
            ErrorInitSwitch02 = 6098,         // ケーブルやPoE機能有無等の問題が考えられますので\r\n制御スイッチやケーブル、接続機器をご確認のうえ再度お試しください。

            // 初期化
            LBL_INITMODE = 6099,              // 	制御スイッチを単独稼動状態に遷移させております。\r\n3分ほどかかりますので、完了するまで電源を切らないでください。

            ERROR_SET_CAMERA_IP2 = 6100,      // IPアドレス変更エラー CAM
            DETECT_UNMATCH_DEVICES2 = 6101,   // 検知した機器の組み合わせはシステムで使用できない組み合わせです。\r\nどれか変更しますか？\r\n対象の機器の数だけ、本ガイダンスメッセージが表示されます。
            DETECT_UNMATCH_DEVICES_FW1 = 6102,  // 検知した機器のFWバージョンに差異があります。\r\nFWバージョンを揃えてください。\r\n対象の機器の数だけ、本ガイダンスメッセージが表示されます。
            DETECT_UNMATCH_DEVICES_FW2 = 6103,  // どれか変更しますか？
            UNSUPPORTED_CAMERA_OF_RECORDER1 = 6104,  // カメラ 　:DG-SC386C SW　　　:SWPOE58****
            UNSUPPORTED_CAMERA_OF_RECORDER2 = 6105,   //  レコーダから非対応のカメラであることを検知しました。
            ERROR_20MINUTES_OVER_CAMERA1 = 6106,      // 以下の機材を現在のポートではなく\r\n他のポートに接続してください。\r\n\r\n
            ERROR_20MINUTES_OVER_CAMERA2 = 6107,      // カメラの接続が間違っている、もしくは故障している可能性があります。\r\n

            // GUIDANCE_MESSAGE_05
            LBL_GUIDANCE_SW_06 = 6108,       // 'SWPOE58****'
            LBL_GUIDANCE_SW_07 = 6109,       // 'SWPOE58***H'
            LBL_GUIDANCE_CAM_06 = 6110,      // 'WV-SFN310/A'
            LBL_GUIDANCE_CAM_07 = 6111,      // 'WV-SFN130/A'
            LBL_GUIDANCE_REC_06 = 6112,      // 'WJ-ND500'
            LBL_GUIDANCE_REC_07 = 6113,      // 'WJ-NX300'
            LBL_GUIDANCE_PC_06 = 6114,       // 'NAPS2'
            LBL_GUIDANCE_PC_07 = 6115,       // 'VMSPro'

            // GUIDANCE_MESSAGE_07
            LBL_GUIDANCE_SW_08 = 6116,       //'制御スイッチ'
            /// <summary>
            /// In the _06 and _07 block the IDs are grouped by device, two per device in SW, CAM,
            /// REC, PC order. The _08, _09, _10 and _11 blocks each list the four devices once in
            /// that order, and LBL_GUIDANCE_11 at 6124 sits between the _09 and _10 blocks.
            /// </summary>
            LBL_GUIDANCE_CAM_08 = 6117,      // 'カメラ'
            LBL_GUIDANCE_REC_08 = 6118,      // '録画装置'
            LBL_GUIDANCE_PC_08 = 6119,       // 'パソコン'

            // GUIDANCE_MESSAGE_09
            LBL_GUIDANCE_SW_09 = 6120,       //'電源ボタン'
            LBL_GUIDANCE_CAM_09 = 6121,      // '電源ボタン'
            LBL_GUIDANCE_REC_09 = 6122,      // '電源ボタン'
            LBL_GUIDANCE_PC_09 = 6123,       // '次へボタン'

            // GUIDANCE_MESSAGE_07
            LBL_GUIDANCE_11 = 6124,       //'2秒間に5回'

            LBL_GUIDANCE_SW_10 = 6125,       // '\r\n本画面を起動した制御スイッチで点滅（2秒間に5回してください）\r\n（通知要求を行うCAN側に接続された機器のランプ点滅を確認します）\r\nその様子が検出できると自動で次の画面に移行します')
            LBL_GUIDANCE_CAM_10 = 6126,      // 'カメラの'
            LBL_GUIDANCE_REC_10 = 6127,      // '録画装置の'
            LBL_GUIDANCE_PC_10 = 6128,       // 'パソコンの'

            // image曖昧エラー対応
            DETECT_MORE_DEVICES_33 = 6129,      // 必要な機器よりも多くの機器が接続されているようです。 \r\n32台のカメラと録画装置のみが接続されている状態で「機器検知」を押してください。
            DETECT_MORE_DEVICES_65 = 6130,      // 必要な機器よりも多くの機器が接続されているようです。\r\n16台のカメラと録画装置のみが接続されている状態で「機器検知」を押してください。
            CONNECT_CAMERA_MORE_33 = 6131,      // 32台のカメラが接続されている状態で\r\n「機器検知」を押してください。
            CONNECT_CAMERA_MORE_65 = 6132,      // 16台のカメラが接続されている状態で\r\n「機器検知」を押してください。
            LBL_GUIDANCE_SW_11 = 6133,      // 制御スイッチの
            LBL_GUIDANCE_CAM_11 = 6134,     // カメラの
            LBL_GUIDANCE_REC_11 = 6135,     // 録画装置の
            LBL_GUIDANCE_PC_11 = 6136,      // パソコンの

        }

        /// <summary>
        /// Takes a ModelMNO, the same type PictureGuidanceSwitch.CreateInstance dispatches on.
        /// </summary>
        private delegate void DelegateShowGuidanceImage(ModelMNO modelNo);

        // ----------------------------------------------------------

        private delegate void delegateInvokeNoParam();
        /// <summary>
        /// These types fix only parameter lists, so any method with the matching parameter list can
        /// be wrapped as an instance of one of them.
        /// </summary>
        private delegate void delegateInvokeIntParam(int id);
        private delegate void delegateErrorMessageVisible(bool visible);
        private delegate void delegateSetFocusItemOfListSwitchInfo(MNOControl mnoCtrl);
        private delegate void delegateAddTreeDetectDevice(eSaDeviceKinds deviceType);
        private delegate void delegateSetSwitchItem(List<MergeCameraInfo> listSwitchInfo);
        private delegate void delegateAddTreeSwitchItem(MNOControl mnoCtrl);
        /// <summary>
        /// The seven parameters line up with the MessageBox.Show overload that takes owner, text,
        /// caption, buttons, icon, default button and options, so that Show method can be assigned
        /// to this type directly and its DialogResult returned.
        /// </summary>
        private delegate DialogResult delegateMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
                                                         MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions opt);
        private delegate void delegateRemoveCameraItem(MergeCameraInfo mergeCameraInfo);
        private delegate void delegateRemoveRecorderItem(MergeRecorderInfo mergeRecorderInfo);
        /// <summary>
        /// The only delegate here with a result: it takes nothing and returns a bool.
        /// </summary>
        private delegate bool delegateCheckStatus();
    }

    /// <summary>
    /// Radio button that, with FixedDraw true, redraws its caption itself after the base drawing;
    /// with FixedDraw false it draws exactly like RadioButton.
    /// </summary>
    public class RadioButtonExt : RadioButton
    {
        /// <summary>
        /// Defaults to false, so the custom text drawing must be switched on for each instance.
        /// </summary>
        private bool m_fixedDraw = false;  

        public bool FixedDraw { get { return m_fixedDraw; } set { m_fixedDraw = value; } }
        /// <summary>
        /// The handler is attached once, at construction, to the instance's own Paint event rather
        /// than by overriding OnPaint; it runs each time Paint is raised.
        /// </summary>
        public RadioButtonExt()
        {
            this.Paint += OnPaint;
        }


        /// <summary>
        /// Works in two passes: fill a rectangle with BackColor over the existing text, then
        /// DrawString the text again at a point worked out from TextAlign and Margin.
        /// </summary>
        private void OnPaint(object sender, PaintEventArgs e)
        {
            // Returns before any drawing, leaving the base result untouched.
            if (!FixedDraw) return;

            // Both the blanking rectangle and the centre and right alignment cases below use this
            // measured text width.
            Size tSize = TextRenderer.MeasureText(this.Text, this.Font);

            // This rectangle is filled with BackColor to cover the text the base class drew. It is
            // inset by 10 on the left and shrunk by 30 in width, and is as tall as the font. For
            // example, with Width 100, a text width of 60 and Font.Height 12, it starts at x=30
            // with width 30 and height 12.
            Rectangle r = new Rectangle(((this.Width - tSize.Width) / 2) + 10, ((this.Height / 2) - (this.Font.Height / 2)+1), tSize.Width-30, this.Font.Height);
            Region rg = new Region(r);
            e.Graphics.FillRegion(new SolidBrush(this.BackColor), rg);
            // x holds the left edge in the centre and right cases. The left cases use Margin.Left
            // plus 13 instead, for example 16 with the default margin of 3.
            int x = 0;
            Point textLoc = new Point();
            // Each of the nine ContentAlignment values has a case; textLoc stays at (0,0) only for
            // a value outside them.
            switch (this.TextAlign)
            {
                case ContentAlignment.MiddleLeft:
                    textLoc = new Point(this.Margin.Left + 13, ((this.Height / 2) - (this.Font.Height / 2)));
                    break;
                // The middle rows centre the text vertically: with Height 24 and Font.Height 12, y
                // = 12 - 6 = 6. For MiddleCenter with Width 100 and a text width of 60, x = 20 and
                // the text starts at 27.
                case ContentAlignment.MiddleCenter:
                    x = (this.Width - tSize.Width) / 2;
                    textLoc = new Point(x + 7, ((this.Height / 2) - (this.Font.Height / 2)));
                    break;
                // The right cases put the end of the text Margin.Right in from the control's right
                // edge: Width 100, text width 60 and Margin.Right 3 give x = 37, with no +7 shift.
                case ContentAlignment.MiddleRight:
                    x = this.Width - tSize.Width - this.Margin.Right;
                    textLoc = new Point(x, ((this.Height / 2) - (this.Font.Height / 2)));
                    break;

                case ContentAlignment.TopLeft:
                    textLoc = new Point(this.Margin.Left + 13, this.Margin.Top);
                    break;
                // The top and bottom centre cases add Margin.Left to x, which MiddleCenter does
                // not: with Width 100, text width 60 and Margin.Left 3, x is 23 and the text
                // starts at 30.
                case ContentAlignment.TopCenter:
                    x = (this.Width - tSize.Width) / 2 + this.Margin.Left;
                    textLoc = new Point(x + 7, this.Margin.Top);
                    break;
                case ContentAlignment.TopRight:
                    x = this.Width - tSize.Width - this.Margin.Right;
                    textLoc = new Point(x, this.Margin.Top);
                    break;

                // The bottom rows start the text Font.Height above the bottom margin: Height 40,
                // Margin.Bottom 3 and Font.Height 12 give y = 25.
                case ContentAlignment.BottomLeft:
                    textLoc = new Point(this.Margin.Left + 13, (this.Height - this.Margin.Bottom - this.Font.Height));
                    break;
                case ContentAlignment.BottomCenter:
                    x = (this.Width - tSize.Width) / 2 + this.Margin.Left;
                    textLoc = new Point(x + 7, (this.Height - this.Margin.Bottom - this.Font.Height));
                    break;
                case ContentAlignment.BottomRight:
                    x = this.Width - tSize.Width - this.Margin.Right;
                    textLoc = new Point(x, (this.Height - this.Margin.Bottom - this.Font.Height));
                    break;
            }

            // The layout box starts at textLoc but takes the full client size, so DrawString wraps
            // at client width, and any part beyond the client area is clipped.
            Rectangle textRect = new Rectangle(textLoc, this.ClientRectangle.Size);
            // Draws the text in the control's ForeColor with Graphics.DrawString, over the area
            // just filled with BackColor.
            e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), textRect);
        }
    }




}
