/*
 * Resets Step3's recorder, camera and selection state to "not defined" markers, wires the screen's
 * event handlers, and loads the Step3 screen either from stored selections or from fixed defaults.
 * pSetDefaultInfo fills recinfo, caminfo and stStep3SelectParam with NOT_DEFINE/NOT_DEF members or
 * -1, and the later code reads these as "not set". pSetRecorderSettingItemsToScreen takes the
 * Setting path when stStep3SelectParam._firstSetflag is true and the Default path otherwise; both
 * paths set the flag true when they finish, so later displays restore the stored values. While
 * loading, anFirstStep is false, which stops pChangePreservSpanTrackToText from storing the
 * retention days, and _bSetting is raised around the programmatic schedule combo changes.
 * Afterwards the camera info is rebuilt from the controls, and the per-camera labels are cleared
 * and then refilled.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System.Windows.Forms;

namespace EasySetup
{
    /// <summary>
    /// Step3の処理を行うクラス
    /// </summary>
    public partial class Step3Ctrl:CommonParts
    {

#region メソッド
       #region メソッドStep3Ctrl : 設定値初期化

        /// <summary>
        /// Step3初期画面設定値を画面表示用に変換する際に、デフォルト値を定義
        /// </summary>
        void pSetDefaultInfo()
        {
            // The order is recorder info, then per-camera info, then screen selections, and the
            // three touch separate state. Afterwards _firstSetflag is false, so the next
            // pSetRecorderSettingItemsToScreen takes the Default path instead of restoring values.
            pSetDefaultInfoToRecInfo();
            pSetDefaultInfoToCamInfo();
            pSetDefaultInfoToSelectParam();
        }

        /// <summary>
        /// レコーダ情報の初期化 = 設定駆動画面表示用デフォルト値
        /// </summary>
        void pSetDefaultInfoToRecInfo()
        {
            // Every recorder field gets its enum's undefined member cast to int, so code reading
            // recinfo must treat these as "no value yet" and not as a real model, hour or rate.
            // iModelRecorder is later tested against 0 to 3, so how the marker behaves there
            // depends on its int value.
            recinfo.iModelRecorder = (int)moRecStatus.NOT_DEFINE;           //レコーダ機種コードを初期化
            recinfo.iTimeZone = (int)moTimeZone.NOT_DEFINE;                 //タイムゾーン情報を未定義で初期化

            //MODE1時間帯設定
            recinfo.stEveryTime1.iScheRecStartHour = (int)moScheTime.NOT_DEF;   //時間帯情報：開始時
            recinfo.stEveryTime1.iScheRecStartMinute = (int)moScheTime.NOT_DEF; //時間帯情報：開始分
            recinfo.stEveryTime1.iScheRecEndHour = (int)moScheTime.NOT_DEF;     //時間帯情報：終了時
            recinfo.stEveryTime1.iScheRecEndMinute = (int)moScheTime.NOT_DEF;   //時間帯情報：終了分
            // The program number and the network-alarm field of each schedule window reuse the
            // moScheTime marker, the same one as the hours and minutes.
            recinfo.stEveryTime1.iScheRecProgram = (int)moScheTime.NOT_DEF;     //動作プログラム内容
            recinfo.stEveryTime1.iScheRecMelbetecAlarm = (int)moScheTime.NOT_DEF;   //ネットワーク異常状態

            //MODE2時間帯設定
            recinfo.stEveryTime2.iScheRecStartHour = (int)moScheTime.NOT_DEF;   //時間帯情報：開始時
            recinfo.stEveryTime2.iScheRecStartMinute = (int)moScheTime.NOT_DEF; //時間帯情報：開始分
            recinfo.stEveryTime2.iScheRecEndHour = (int)moScheTime.NOT_DEF;     //時間帯情報：終了時
            recinfo.stEveryTime2.iScheRecEndMinute = (int)moScheTime.NOT_DEF;   //時間帯情報：終了分
            recinfo.stEveryTime2.iScheRecProgram = (int)moScheTime.NOT_DEF;     //動作プログラム内容
            recinfo.stEveryTime2.iScheRecMelbetecAlarm = (int)moScheTime.NOT_DEF;   //ネットワーク異常状態

            //MODE3時間帯設定
            recinfo.stEveryTime3.iScheRecStartHour = (int)moScheTime.NOT_DEF;   //時間帯情報：開始時
            recinfo.stEveryTime3.iScheRecStartMinute = (int)moScheTime.NOT_DEF; //時間帯情報：開始分
            recinfo.stEveryTime3.iScheRecEndHour = (int)moScheTime.NOT_DEF;     //時間帯情報：終了時
            recinfo.stEveryTime3.iScheRecEndMinute = (int)moScheTime.NOT_DEF;   //時間帯情報：終了分
            recinfo.stEveryTime3.iScheRecProgram = (int)moScheTime.NOT_DEF;     //動作プログラム内容
            recinfo.stEveryTime3.iScheRecMelbetecAlarm = (int)moScheTime.NOT_DEF;   //ネットワーク異常状態

            //MODE4時間帯設定
            recinfo.stEveryTime4.iScheRecStartHour = (int)moScheTime.NOT_DEF;   //時間帯情報：開始時
            recinfo.stEveryTime4.iScheRecStartMinute = (int)moScheTime.NOT_DEF; //時間帯情報：開始分
            recinfo.stEveryTime4.iScheRecEndHour = (int)moScheTime.NOT_DEF;     //時間帯情報：終了時
            recinfo.stEveryTime4.iScheRecEndMinute = (int)moScheTime.NOT_DEF;   //時間帯情報：終了分
            recinfo.stEveryTime4.iScheRecProgram = (int)moScheTime.NOT_DEF;     //動作プログラム内容
            recinfo.stEveryTime4.iScheRecMelbetecAlarm = (int)moScheTime.NOT_DEF;   //ネットワーク異常状態

            //MODE5時間帯設定
            recinfo.stEveryTime5.iScheRecStartHour = (int)moScheTime.NOT_DEF;   //時間帯情報：開始時
            recinfo.stEveryTime5.iScheRecStartMinute = (int)moScheTime.NOT_DEF; //時間帯情報：開始分
            recinfo.stEveryTime5.iScheRecEndHour = (int)moScheTime.NOT_DEF;     //時間帯情報：終了時
            recinfo.stEveryTime5.iScheRecEndMinute = (int)moScheTime.NOT_DEF;   //時間帯情報：終了分
            recinfo.stEveryTime5.iScheRecProgram = (int)moScheTime.NOT_DEF;     //動作プログラム内容
            recinfo.stEveryTime5.iScheRecMelbetecAlarm = (int)moScheTime.NOT_DEF;   //ネットワーク異常状態

            //プログラム1レコーダ録画設定
            recinfo.stProgram1.iLiveRecRate = (int)moRecRate.NOT_DEF;           //ライブ録画レート
            recinfo.stProgram1.iScheRecRate = (int)moRecRate.NOT_DEF;           //スケジュール録画レート
            recinfo.stProgram1.iVMDRecPreRecRate = (int)moRecRate.NOT_DEF;      //VMD発生前録画レート
            // Pre-event and post-event recording times both use moPrevRecTime's marker, while all
            // rates use moRecRate's.
            recinfo.stProgram1.iVMDRecPreRecTime = (int)moPrevRecTime.NOT_DEF;  //VMD発生前録画時間
            recinfo.stProgram1.iVMDRecPostRecRate = (int)moRecRate.NOT_DEF;     //VMD発生後録画レート
            recinfo.stProgram1.iVMDRecPostRecTime = (int)moPrevRecTime.NOT_DEF; //VMD発生後録画時間

            //プログラム2レコーダ録画設定
            recinfo.stProgram2.iLiveRecRate = (int)moRecRate.NOT_DEF;           //ライブ録画レート
            recinfo.stProgram2.iScheRecRate = (int)moRecRate.NOT_DEF;           //スケジュール録画レート
            recinfo.stProgram2.iVMDRecPreRecRate = (int)moRecRate.NOT_DEF;      //VMD発生前録画レート
            recinfo.stProgram2.iVMDRecPreRecTime = (int)moPrevRecTime.NOT_DEF;  //VMD発生前録画時間
            recinfo.stProgram2.iVMDRecPostRecRate = (int)moRecRate.NOT_DEF;     //VMD発生後録画レート
            recinfo.stProgram2.iVMDRecPostRecTime = (int)moPrevRecTime.NOT_DEF; //VMD発生後録画時間

            //プログラム3レコーダ録画設定
            recinfo.stProgram3.iLiveRecRate = (int)moRecRate.NOT_DEF;           //ライブ録画レート
            recinfo.stProgram3.iScheRecRate = (int)moRecRate.NOT_DEF;           //スケジュール録画レート
            recinfo.stProgram3.iVMDRecPreRecRate = (int)moRecRate.NOT_DEF;      //VMD発生前録画レート
            recinfo.stProgram3.iVMDRecPreRecTime = (int)moPrevRecTime.NOT_DEF;  //VMD発生前録画時間
            recinfo.stProgram3.iVMDRecPostRecRate = (int)moRecRate.NOT_DEF;     //VMD発生後録画レート
            recinfo.stProgram3.iVMDRecPostRecTime = (int)moPrevRecTime.NOT_DEF; //VMD発生後録画時間
            
        }
        
        /// <summary>
        /// カメラ情報の初期化 = 設定駆動画面表示用デフォルト値
        /// </summary>
        void pSetDefaultInfoToCamInfo()
        {
            // Each caminfo element is reset through its index, and the loop bound is
            // caminfo.Length, so every slot is cleared, not only the first _SettingCamNum that
            // other methods here walk.
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iModelCamera = (int)moCamStatus.NOT_DEFINE;      //カメラモデル情報を未定義を代入
                caminfo[iAccessNumber].icamQualityKind = (int)moQualityKind.NOT_DEFINE; //カメラ画質情報を未定義を代入
                caminfo[iAccessNumber].icamRateKind = (int)moRateKind.NOT_DEFINE;       //カメラフレームレート情報を未定義を代入
                caminfo[iAccessNumber].iMpegVideoEncodingFormat = (int)mpegVideoEncodingFormat.NOT_DEFINE;      //VideoEncodingFormat情報を未定義を代入
                caminfo[iAccessNumber].iImageCompression = (int)iImageCompression.NOT_DEFINE;  //圧縮画質情報を未定義を代入
                caminfo[iAccessNumber].iMpeg4OnOff = (int)iMpeg4OnOff.NOT_DEFINE;               //MPEG4情報を未定義を代入
                caminfo[iAccessNumber].iH264OnOff = (int)iH264OnOff.NOT_DEFINE;                 //H264情報を未定義を代入
                caminfo[iAccessNumber].iMpeg42OnOff = (int)iMpeg42OnOff.NOT_DEFINE;                 //MPEG4(2)情報を未定義を代入
                caminfo[iAccessNumber].iH2642OnOff = (int)iH2642OnOff.NOT_DEFINE;               //H2642情報を未定義を代入
            }

            // Each later loop resets one more group over the same full range with no conditions,
            // so the end state is the same as one combined loop.
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iResolution = (int)moResolution.NOT_DEFINE;       //カメラ解像度情報を未定義を代入
            }
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iImageCapMode = (int)moImageCapMode.NOT_DEFINE;         //カメラ解像度切換情報を未定義を代入
            }
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iPriorityKinds = (int)moPriorityKinds.NOT_DEFINE;       //カメラ画像優先度情報を未定義を代入
            }

            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iQuality = (int)moPJQuality.NOT_DEFINE;          //カメラ画質情報を未定義を代入
                caminfo[iAccessNumber].iImageSize = (int)moPJImageSize.NOT_DEFINE;      //カメラ画像サイズ情報を未定義を代入
                caminfo[iAccessNumber].iFrameRate = (int)moPJFrameRate.NOT_DEFINE;      //カメラフレームレート情報を未定義を代入
                // The recording rate and the pre-event rate borrow moPJFrameRate's marker rather
                // than having a rate enum of their own.
                caminfo[iAccessNumber].iRecRate = (int)moPJFrameRate.NOT_DEFINE;        //カメラ録画レート情報を未定義を代入
                caminfo[iAccessNumber].iPreRecRate = (int)moPJFrameRate.NOT_DEFINE;        //カメラVMD発生前録画レート情報を未定義を代入
                caminfo[iAccessNumber].iBitRate = (int)moPJBitRate.NOT_DEFINE;
            }

            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                // The time zone is reset to GET_NOT_YET, not NOT_DEFINE, so a check for a time
                // zone that has not been read yet must compare against that member.
                caminfo[iAccessNumber].iTimeZone = (int)iTimeZone.GET_NOT_YET;          //カメラのタイムゾーン情報を未定義を代入
            }

            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                // These numeric factors have no enum, so -1 marks them as cleared, and any
                // calculation that reads them before they are filled gets -1.
                caminfo[iAccessNumber].iLimitedbandWidth = -1;                          //カメラ帯域制限の設定ビットの値をクリア
                caminfo[iAccessNumber].iBandwidthFactor = -1;                           //カメラ帯域要素の値をクリア
                caminfo[iAccessNumber].iImageCapacityFactor = -1;                       //カメラデータ要素の値をクリア
            }
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iCalKind = -1;                                   //カメラ演算要素の値をクリア
            }
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iMaxResolution = -1;                                  //最大解像度格納ビットの値をクリア
            }
            for (int iAccessNumber = 0; iAccessNumber < caminfo.Length; iAccessNumber++)
            {
                caminfo[iAccessNumber].iVmdInfoSize = -1;                               //カメラＶＭＤ情報サイズをクリア
            }
        }

        /// <summary>
        /// 選択情報の初期化 = 設定駆動画面表示用デフォルト値
        /// </summary>
        void pSetDefaultInfoToSelectParam()
        {
            // With the flag false, pSetRecorderSettingItemsToScreen takes the Default path instead
            // of restoring stored values.
            stStep3SelectParam._firstSetflag = false;                       //データ読み込みフラグを初期化 
            // -1 is the "not set" value for every numeric selection.
            // pSetRecorderSettingItemsToScreenSetting checks each field against -1 and substitutes
            // its own default; for example, an unset _ScheRecEndHour1 becomes combo index
            // I_IMS_24GB.
            stStep3SelectParam._PreservDays = -1;                //未設定で初期化 
            stStep3SelectParam._Priority = -1;                   //NotSetで初期化
            stStep3SelectParam._Quarity = -1;                    //NotSetで初期化
            stStep3SelectParam._RecordingRate = -1;              //NotSetで初期化
            stStep3SelectParam._RecMode = -1;                    //NotSetで初期化
            stStep3SelectParam._ScheRecStartHour1 = -1;          //スケジュール開始時間１時
            stStep3SelectParam._ScheRecStartMinute1 = -1;        //スケジュール開始時間１分
            stStep3SelectParam._ScheRecEndHour1 = -1;            //スケジュール終了時間１時
            stStep3SelectParam._ScheRecEndMinute1 = -1;          //スケジュール終了時間１分
            stStep3SelectParam._ScheRecStartHour2 = -1;          //スケジュール開始時間２時
            stStep3SelectParam._ScheRecStartMinute2 = -1;        //スケジュール開始時間２分
            stStep3SelectParam._ScheRecEndHour2 = -1;            //スケジュール終了時間２時
            stStep3SelectParam._ScheRecEndMinute2 = -1;          //スケジュール終了時間２分
            stStep3SelectParam._VMDPreTime = -1;                 //VMD発生前録画時間
            stStep3SelectParam._VMDPostTime = -1;                //VMD発生後録画時間
            stStep3SelectParam._ResolutionType = -1;             //解像度入れ替えタイプ
            // The bound is a fixed 64, not the array length, so _CamResolution must hold at least
            // 64 entries or this throws IndexOutOfRangeException.
            for (int iAccessNumber = 0; iAccessNumber < 64; iAccessNumber++)
            {
                stStep3SelectParam._CamResolution[iAccessNumber] = -1;     //NotSetで初期化
            }
        }

        #endregion



       #region メソッド：Step3Ctrl：イベントハンドラ用取得関数　演算量増量に伴うダイアログへの適用状態の設定

        /// <summary>
        /// Step3Ctrlのイベントハンドラを全て定義
        /// </summary>
        void pSetEventHandler()
        {
            //入力用トラックバーバー
            this.trackBarPreservSpan.MouseUp += new MouseEventHandler(trackBarPreservSpan_MouseUp);
            // The trackbars are hooked on MouseUp and KeyDown only, not on a value change, so
            // setting Value from code raises none of these. That is why both load paths call the
            // ValueChanged methods and the text converters by hand after assigning Value.
            this.trackBarImgQuarity.MouseUp += new MouseEventHandler(trackBarImgQuarity_MouseUp);
            this.trackBarRatio.MouseUp += new MouseEventHandler(trackBarRatio_MouseUp);

            // Each += adds a further subscription, so running pSetEventHandler twice on the same
            // controls would make every handler run twice per event; it must run once per control
            // instance.
            this.trackBarPreservSpan.KeyDown += new KeyEventHandler(trackBarPreservSpan_KeyDown);
            this.trackBarImgQuarity.KeyDown += new KeyEventHandler(trackBarImgQuarity_KeyDown);
            this.trackBarRatio.KeyDown += new KeyEventHandler(trackBarRatio_KeyDown);
            //記録優先度
            rbPriorityMovement.CheckedChanged += new System.EventHandler(rbPriorityCheckedChanged);

            //録画モード切替
            cmbRecordingMode.SelectedIndexChanged += new System.EventHandler(cmbRecordingModeSelectedIndexChanged);

            //スケジュール録画時間帯　時間選択部
            cboStartTimeHour1.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            // All eight schedule hour and minute combos share scheduleTimeValueChanged on
            // SelectedValueChanged. The load paths raise _bSetting around their own changes to
            // these combos.
            cboStartTimeMinute1.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            cboStartTimeHour2.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            cboStartTimeMinute2.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            cboEndTimeHour1.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            cboEndTimeMinute1.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            cboEndTimeHour2.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);
            cboEndTimeMinute2.SelectedValueChanged += new System.EventHandler(scheduleTimeValueChanged);

            //VMD発生前録画／発生後録画設定
            cmbPreRecordingTime.SelectedIndexChanged += new System.EventHandler(preRecordingTimeValueChanged);
            // The pre-event and post-event combos have separate handlers, both hooked to
            // SelectedIndexChanged, so any assignment to SelectedIndex in the load paths below
            // reaches them.
            cmbPostRecordingTime.SelectedIndexChanged += new System.EventHandler(postRecordingTimeValueChanged);

            //保存期間
            nuPreserveDay.ValueChanged += new System.EventHandler(numericUpDownValueChanged);
            // Besides value changes, the retention box reports losing focus and key presses, so
            // edits that are typed but not yet committed still reach the handlers.
            nuPreserveDay.LostFocus += new System.EventHandler(numericUpDownLostFocus);
            nuPreserveDay.KeyUp += new System.Windows.Forms.KeyEventHandler(numericUpDownKeyUp);
            nuPreserveDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numericUpDownKeyPress);

            //詳細設定ボタン
            btnSetting.Click += new System.EventHandler(this.btnSettingClick);

            //解像度コンボボックス変更時イベント
            this.cboResolution1.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            // All 32 first-resolution combos, and below them all 32 second-resolution combos,
            // share resolutionValueChanged, so that one handler must tell the camera and the combo
            // apart through its sender.
            this.cboResolution2.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution3.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution4.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution5.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution6.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution7.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution8.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution9.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution10.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution11.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution12.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution13.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution14.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution15.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution16.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution17.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution18.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution19.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution20.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution21.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution22.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution23.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution24.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution25.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution26.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution27.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution28.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution29.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution30.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution31.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboResolution32.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);

            //第二解像度コンボボックス変更時イベント
            this.cboSecondResolution1.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution2.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution3.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution4.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution5.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution6.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution7.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution8.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution9.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution10.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution11.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution12.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution13.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution14.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution15.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution16.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution17.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution18.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution19.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution20.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution21.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution22.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution23.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution24.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution25.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution26.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution27.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution28.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution29.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution30.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution31.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);
            this.cboSecondResolution32.SelectedIndexChanged += new System.EventHandler(this.resolutionValueChanged);

            //スクロールイベント
            this.pnlCHFirst.Scroll += new ScrollEventHandler(pnlCHFirst_Scroll);
            this.pnlCHSecond.Scroll += new ScrollEventHandler(pnlCHSecond_Scroll);
        }

        /// <summary>
        /// レコーダ設定項目を画面に表示する
        /// </summary>
        void pSetRecorderSettingItemsToScreen()
        {
            //カメラ名称/画像圧縮/フレームレート
            pSetControl2();

            //詳細設定
            if (this.isDetailVisible)
            {
                btnSetting.Text = Lorvolin.Bus.AdminConsole.AcForms.CmnForm.GetWord(8043); //戻る
            }
            else
            {
                btnSetting.Text = Lorvolin.Bus.AdminConsole.AcForms.CmnForm.GetWord(8042);    //詳細設定
            }

            // anFirstStep stays false for the whole load. While it is false,
            // pChangePreservSpanTrackToText updates the screen but does not copy the trackbar days
            // into _PreservDays, so moving the trackbar during loading cannot overwrite a stored
            // period.
            anFirstStep = false;                  //デフォルト値設定のためfalse

            // Saving the flag, forcing it off and then restoring it lets pSetPreservSpanToScreen
            // run as if nothing were loaded, while the real value still decides the path below.
            // Dropping the restore would send every display down the Default path.
            bool Flag = stStep3SelectParam._firstSetflag;   //初回ロードフラグの退避
            stStep3SelectParam._firstSetflag = false;       //保存期間編集実行のために一旦強制スイッチOff

            pSetPreservSpanToScreen();                  //保存期間および記録媒体

            stStep3SelectParam._firstSetflag = Flag;            //初回ロードフラグの再セット

            //VMD発生前録画情報をセット
            pSetVMDRecPreRecItems();                    //VMD発生前録画

            //値を画面にセットする
            if (stStep3SelectParam._firstSetflag == true)
            {
                // Stored selections exist, so they are restored. Both paths end by setting
                // _firstSetflag true, so every later display restores the stored values until
                // pSetDefaultInfoToSelectParam clears the flag again.
                pSetRecorderSettingItemsToScreenSetting();      //Step3設定駆動画面設定値設定
            }
            else
            {
                //デフォルト値をセットする。
                pSetRecorderSettingItemsToScreenDefault();      //Step3設定駆動画面設定値設定
            }

            // From here on, trackbar changes to the retention period are written into _PreservDays
            // again.
            anFirstStep = true;                   //デフォルト値設定終了のためTrue

            //カメラ情報を保存する
            pCamInfoSettingFromScreen();

            // Camera info is rebuilt from the controls just set. The per-camera labels are then
            // blanked before pSetInfoToScreen writes them, so no label keeps text from an earlier
            // display.
            pClearInfoToScreen();

            //値を画面にセットする
            pSetInfoToScreen();
        }

       /// <summary>
       /// レコーダ設定項目を画面に表示する：DEFAULT経路
       /// </summary>
        void pSetRecorderSettingItemsToScreenDefault()
        {
            //記録優先度
            rbPriorityMovement.Checked = true;                  //記録優先度：動画優先
            // Both buttons are set explicitly, so the result does not depend on their previous
            // state.
            rbPriorityImgQuarity.Checked = false;               //記録優先度：画像優先

            //データ量制御:画質
            trackBarImgQuarity.Value = 1;
            // Value is assigned from code, which the MouseUp and KeyDown hooks do not catch, so
            // the change logic and the converter are called here by hand; with Value 1 the
            // converter stores _Quarity = 1.
            trackBarImgQuarityValueChanged();
            pChangeQualityTrackToText(trackBarImgQuarity.Value.ToString());

            //データ量制御:録画レート
            trackBarRatio.Value = 2;
            // Value 2 goes through pChangeRatioTrackToText, which shows "3" in txtRatio and stores
            // _RecordingRate = 2.
            trackBarRatioValueChanged();
            pChangeRatioTrackToText(trackBarRatio.Value.ToString());
            
            //カメラ情報の初期化
            pCamInfoSettingFromScreen();

            //録画モード
            cmbRecordingMode.SelectedIndex = 0;

            //スケジュール録画時間帯１　時：分
            _bSetting = true;                                   //イベント処理抑止
            // These assignments run with _bSetting raised. The default window 1 runs from index
            // 0:0 to end hour index I_IMS_24GB, minute 0, and window 2 uses index 0 everywhere.
            cboStartTimeHour1.SelectedIndex = 0;
            cboStartTimeMinute1.SelectedIndex = 0;
            cboEndTimeHour1.SelectedIndex = I_IMS_24GB;
            cboEndTimeMinute1.SelectedIndex = 0;

            //スケジュール録画時間帯２　時：分
            cboStartTimeHour2.SelectedIndex = 0;
            cboStartTimeMinute2.SelectedIndex = 0;
            cboEndTimeHour2.SelectedIndex = 0;
            // _bSetting is cleared before the last combo is set, so this final assignment reaches
            // scheduleTimeValueChanged with suppression lifted, after all the other times are
            // already in place.
            _bSetting = false;

            cboEndTimeMinute2.SelectedIndex = 0;

            //VMD発生前録画時間
            cmbPreRecordingTime.SelectedIndex = 0;                //CboValue=0　idx=0

            //VMD発生後録画時間
            cmbPostRecordingTime.SelectedIndex = 1;               //CboValue=10　idx=1

            // This runs only when no type is stored and the combo has items. Index 1 is both
            // selected and stored, so later loads find a stored type and skip this block.
            if (stStep3SelectParam._ResolutionType == -1 && cboResolutionType.Items.Count != 0)
            {//解像度入替えコンボボックス要素数<>0ならば、初期値1
                cboResolutionType.SelectedIndex = 1;
                stStep3SelectParam._ResolutionType = 1;
            }

            // The period starts at the trackbar minimum. Passing false and 0 means no stored
            // period is given; the Setting path passes true and the stored days instead.
            trackBarPreservSpan.Value = trackBarPreservSpan.Minimum;
            pjudgeSettingValueToPreservDayMaximum(false, 0);    //設定値の保存期間を鑑み、変化後設定値マスク

            // Marks the selections as loaded, so the next display takes the Setting path.
            stStep3SelectParam._firstSetflag = true;
        }

        /// <summary>
        /// レコーダ設定項目を画面に表示する：設定値経路
        /// </summary>
        void pSetRecorderSettingItemsToScreenSetting()
        {
            // The flag stays down during the restore and is raised only at the end. If an
            // exception occurs part-way, the flag is left false and the next display falls back to
            // the Default path.
            stStep3SelectParam._firstSetflag = false;

            //記録優先度
            if (stStep3SelectParam._Priority == 0)
            {
                // _Priority 0 selects image-quality priority; 1 and every other value, -1
                // included, select movement priority.
                rbPriorityImgQuarity.Checked = true;
                rbPriorityMovement.Checked = false;
            }
            else if (stStep3SelectParam._Priority == 1)
            {
                rbPriorityImgQuarity.Checked = false;
                rbPriorityMovement.Checked = true;
            }
            else
            {
                rbPriorityImgQuarity.Checked = false;
                rbPriorityMovement.Checked = true;
            }

            //データ量制御:画質
            switch (stStep3SelectParam._Quarity)
            {
                // A stored quality of 0, 1 or 2 is copied straight to the trackbar; any other
                // value, -1 included, falls back to 1, the same as the Default path.
                case 0:
                    trackBarImgQuarity.Value = 0;
                    break;
                case 1:
                    trackBarImgQuarity.Value = 1;
                    break;
                case 2:
                    trackBarImgQuarity.Value = 2;
                    break;
                default:
                    trackBarImgQuarity.Value = 1;
                    break;
            }
            // The converter reads the trackbar back, so _Quarity ends as the value actually shown;
            // for example, a stored 7 becomes trackbar 1 and _Quarity 1.
            trackBarImgQuarityValueChanged();
            pChangeQualityTrackToText(trackBarImgQuarity.Value.ToString());

            //データ量制御:録画レート
            switch (stStep3SelectParam._RecordingRate)
            {
                // Positions 0 to 4 show "1", "2", "3", "5" and STR_REC_RATE_30 in txtRatio; an
                // unknown stored rate falls back to position 2, shown as "3".
                case 0:
                    this.txtRatio.Text = "1";
                    trackBarRatio.Value = 0;
                    break;
                case 1:
                    this.txtRatio.Text = "2";
                    trackBarRatio.Value = 1;
                    break;
                case 2:
                    this.txtRatio.Text = "3";
                    trackBarRatio.Value = 2;
                    break;
                case 3:
                    this.txtRatio.Text = "5";
                    trackBarRatio.Value = 3;
                    break;
                case 4:
                    this.txtRatio.Text = STR_REC_RATE_30;
                    trackBarRatio.Value = 4;
                    break;
                default:
                    this.txtRatio.Text = "3";
                    trackBarRatio.Value = 2;
                    break;
            }
            // pChangeRatioTrackToText rewrites txtRatio and _RecordingRate from the trackbar
            // position. For example, a stored 9 ends as position 2 with _RecordingRate 2.
            trackBarRatioValueChanged();
            pChangeRatioTrackToText(trackBarRatio.Value.ToString());

            //カメラ情報の更新
            pCamInfoSettingFromScreen();

            //録画モード
            _bSetting = false;
            // The mode is applied with _bSetting false, so its SelectedIndexChanged handler runs
            // normally. A stored index beyond the combo's items makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            if (stStep3SelectParam._RecMode != -1)
            {
                cmbRecordingMode.SelectedIndex = stStep3SelectParam._RecMode;
            }
            else
            {
                cmbRecordingMode.SelectedIndex = 0;
            }

            //スケジュール録画時間帯１　時：分
            _bSetting = true;                                   //イベント処理抑止
            // Each stored schedule index replaces the combo's index only when it is not -1.
            // Otherwise the Default path's values apply: index 0 everywhere, except end hour 1,
            // which gets I_IMS_24GB.
            if (stStep3SelectParam._ScheRecStartHour1 != -1)
            {
                cboStartTimeHour1.SelectedIndex = stStep3SelectParam._ScheRecStartHour1;
            }
            else
            {
                cboStartTimeHour1.SelectedIndex = 0;
            }
            if (stStep3SelectParam._ScheRecStartMinute1 != -1)
            {
                cboStartTimeMinute1.SelectedIndex = stStep3SelectParam._ScheRecStartMinute1;
            }
            else
            {
                cboStartTimeMinute1.SelectedIndex = 0;
            }
            if (stStep3SelectParam._ScheRecEndHour1 != -1)
            {
                cboEndTimeHour1.SelectedIndex = stStep3SelectParam._ScheRecEndHour1;
            }
            else
            {
                cboEndTimeHour1.SelectedIndex = I_IMS_24GB;
            }
            if (stStep3SelectParam._ScheRecEndMinute1 != -1)
            {
                cboEndTimeMinute1.SelectedIndex = stStep3SelectParam._ScheRecEndMinute1;
            }
            else
            {
                cboEndTimeMinute1.SelectedIndex = 0;
            }

            //スケジュール録画時間帯２　時：分
            if (stStep3SelectParam._ScheRecStartHour2 != -1)
            {
                cboStartTimeHour2.SelectedIndex = stStep3SelectParam._ScheRecStartHour2;
            }
            else
            {
                cboStartTimeHour2.SelectedIndex = 0;
            }
            if (stStep3SelectParam._ScheRecStartMinute2 != -1)
            {
                cboStartTimeMinute2.SelectedIndex = stStep3SelectParam._ScheRecStartMinute2;
            }
            else
            {
                cboStartTimeMinute2.SelectedIndex = 0;
            }
            if (stStep3SelectParam._ScheRecEndHour2 != -1)
            {
                cboEndTimeHour2.SelectedIndex = stStep3SelectParam._ScheRecEndHour2;
            }
            else
            {
                cboEndTimeHour2.SelectedIndex = 0;
            }
            if (stStep3SelectParam._ScheRecEndMinute2 != -1)
            {
                // _bSetting is lifted between the -1 and the real index, so the event caused by
                // this last assignment is handled rather than suppressed.
                cboEndTimeMinute2.SelectedIndex = -1;           //変更イベントを確実に発生させるため一旦未選択
                _bSetting = false;
                cboEndTimeMinute2.SelectedIndex = stStep3SelectParam._ScheRecEndMinute2;
            }
            else
            {
                cboEndTimeMinute2.SelectedIndex = -1;           //変更イベントを確実に発生させるため一旦未選択
                _bSetting = false;
                cboEndTimeMinute2.SelectedIndex = 0;
            }

            //VMD発生前録画非対応機種は発生前録画時間を0とする
            if (recinfo.iModelRecorder == 0 || recinfo.iModelRecorder == 1)
            {
                if (stStep3SelectParam._VMDPreTime > 0)
                {
                    stStep3SelectParam._VMDPreTime = 0;
                }
            }

            //VMD発生前録画時間
            switch (stStep3SelectParam._VMDPreTime)
            {
                // Pre-event times 0, 5 and 10 map to indexes 0, 1 and 2; anything else, -1
                // included, selects index 0.
                case 0:
                    cmbPreRecordingTime.SelectedIndex = 0;
                    break;
                case 5:
                    cmbPreRecordingTime.SelectedIndex = 1;
                    break;
                case 10:
                    cmbPreRecordingTime.SelectedIndex = 2;
                    break;
                default:
                    cmbPreRecordingTime.SelectedIndex = 0;
                    break;
            }

            //VMD発生後録画時間
            switch (stStep3SelectParam._VMDPostTime)
            {
                // Post-event values 5, 10, 20, 30, 60, 180, 300 and 600 map to indexes 0 to 7, so
                // a stored 60 selects index 4. Any other value selects index 1, the same default
                // as the Default path.
                case 5:
                    cmbPostRecordingTime.SelectedIndex = 0;
                    break;
                case 10:
                    cmbPostRecordingTime.SelectedIndex = 1;
                    break;
                case 20:
                    cmbPostRecordingTime.SelectedIndex = 2;
                    break;
                case 30:
                    cmbPostRecordingTime.SelectedIndex = 3;
                    break;
                case 60:
                    cmbPostRecordingTime.SelectedIndex = 4;
                    break;
                case 180:
                    cmbPostRecordingTime.SelectedIndex = 5;
                    break;
                case 300:
                    cmbPostRecordingTime.SelectedIndex = 6;
                    break;
                case 600:
                    cmbPostRecordingTime.SelectedIndex = 7;
                    break;
                default:
                    cmbPostRecordingTime.SelectedIndex = 1;
                    break;
            }

            //解像度入替え
            if (stStep3SelectParam._ResolutionType == -1 && cboResolutionType.Items.Count != 0)
            {
                cboResolutionType.SelectedIndex = 1;
            }

            //カメラ毎の解像度
            for (int iAccessNumber = 0; iAccessNumber < _SettingCamNum; iAccessNumber++)
            {
                // For each shown camera with a stored resolution index, the index is turned into
                // its display text. Only when that text is not among the camera's combo items is a
                // replacement chosen, and the resolution-type combo decides which.
                if (stStep3SelectParam._CamResolution[iAccessNumber] != -1)
                {
                    string strResolution = string.Empty;
                    string strEnable = string.Empty;
                    // If pGetIndexToStringParam returns false, no replacement is made and the
                    // combo keeps its current item.
                    if (pGetIndexToStringParam(stStep3SelectParam._CamResolution[iAccessNumber], 7, ref strResolution)
                        && !cbocboResolutions[iAccessNumber].Items.Contains(strResolution))
                    {//設定値の解像度が選択肢に存在しない場合
                        if (cboResolutionType.SelectedIndex == 0)
                        {
                            // Type 0 tries indexes 5 down to 0, and selects and stores each one
                            // that the XML lookup marks enabled ("1") and that has a text. There
                            // is no break, so each later match overwrites the earlier one and the
                            // lowest enabled index remains; for example, if 4 and 2 are enabled, 2
                            // is left.
                            for (int iResolution = 5; iResolution >= 0; iResolution--)
                            {
                                // Both ref strings are reset on each pass, so a lookup that does
                                // not assign them cannot reuse text from the previous pass.
                                strResolution = null;
                                strEnable = null;
                                if (pXmlfileGetStringParam(caminfo[iAccessNumber].iModelCamera,
                                                           caminfo[iAccessNumber].icamQualityKind,
                                                           caminfo[iAccessNumber].icamRateKind,
                                                           iResolution, 16, ref strEnable)
                                    && pGetIndexToStringParam(iResolution, 7, ref strResolution)
                                    && strEnable == "1")
                                {
                                    cbocboResolutions[iAccessNumber].SelectedItem = strResolution;
                                    stStep3SelectParam._CamResolution[iAccessNumber] = iResolution;
                                    caminfo[iAccessNumber].iResolution = stStep3SelectParam._CamResolution[iAccessNumber];
                                }
                            }
                        }
                        else if (cboResolutionType.SelectedIndex == 1)
                        {
                            // Type 1 selects word 8222 and stores index 1, and type 2 selects word
                            // 8221 and stores index 0; any other type leaves the camera unchanged.
                            // caminfo gets the same index, so the camera info and the selection
                            // agree.
                            cbocboResolutions[iAccessNumber].SelectedItem = Lorvolin.Bus.AdminConsole.AcForms.CmnForm.GetWord(8222);
                            stStep3SelectParam._CamResolution[iAccessNumber] = 1;
                            caminfo[iAccessNumber].iResolution = stStep3SelectParam._CamResolution[iAccessNumber];
                        }
                        else if (cboResolutionType.SelectedIndex == 2)
                        {
                            cbocboResolutions[iAccessNumber].SelectedItem = Lorvolin.Bus.AdminConsole.AcForms.CmnForm.GetWord(8221);
                            stStep3SelectParam._CamResolution[iAccessNumber] = 0;
                            caminfo[iAccessNumber].iResolution = stStep3SelectParam._CamResolution[iAccessNumber];
                        }
                    }
                }
                else if (cbocboResolutions[iAccessNumber].Items.Count != 0)
                {
                    // With no stored resolution, the first item is selected if the combo has any
                    // items; an empty combo is left alone.
                    cbocboResolutions[iAccessNumber].SelectedIndex = 0;
                }
            }

            //保存期間
            if (stStep3SelectParam._PreservDays != -1)
            {
                // A stored period goes to pjudgeSettingValueToPreservDayMaximum with true; without
                // one, the trackbar drops to its minimum, as in the Default path.
                int iPreservDays = stStep3SelectParam._PreservDays;
                pjudgeSettingValueToPreservDayMaximum(true, iPreservDays);
            }
            else
            {
                trackBarPreservSpan.Value = trackBarPreservSpan.Minimum;
                pjudgeSettingValueToPreservDayMaximum(false, 0);
            }
            // anFirstStep is still false here, so this call refreshes nuPreserveDay and the month
            // label but does not write the trackbar days into _PreservDays.
            pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString());

            stStep3SelectParam._firstSetflag = true;
        }

        /// <summary>
        /// レコーダ機種と録画モードに応じてVMD発生前録画時間の入力可否を設定
        /// </summary>
        void pSetVMDRecPreRecItems()
        {
            // Models 0 and 1 always disable the pre-time combo. Models 2 and 3 enable it only for
            // recording modes 1 and 2. Any other model value leaves Enabled as it was. _RecMode is
            // read from the stored parameters before the mode combo is restored, so after defaults
            // (-1) a model 2 or 3 gets a disabled combo.
            switch (recinfo.iModelRecorder)
            {
                case 0:
                case 1:
                    cmbPreRecordingTime.Enabled = false;
                    break;
                case 2:
                case 3:
                    if (stStep3SelectParam._RecMode == 2 || stStep3SelectParam._RecMode == 1)
                    {
                        cmbPreRecordingTime.Enabled = true;
                    }
                    else
                    {
                        cmbPreRecordingTime.Enabled = false;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion



       #region メソッドStep3Ctrl:予約録画　画面存在オブジェクトの取得

        /// <summary>
        /// 予約録画のフォーム定義群を画面表示要素群として格納
        /// </summary>
        void pSetScheduleRecTimeSetting()
        {
            //スケジュール録画時間帯１　時：分　開始と終了
            stStep3SelectParam._ScheRecStartHour1 = cboStartTimeHour1.SelectedIndex;
            // Each stored value is the combo's SelectedIndex, not the hour or minute itself. With
            // nothing selected it is -1, which the Setting path reads as "not set" and replaces
            // with its default.
            stStep3SelectParam._ScheRecStartMinute1 = cboStartTimeMinute1.SelectedIndex;
            stStep3SelectParam._ScheRecEndHour1 = cboEndTimeHour1.SelectedIndex;
            stStep3SelectParam._ScheRecEndMinute1 = cboEndTimeMinute1.SelectedIndex;

            //スケジュール録画時間帯２　時：分　開始と終了
            stStep3SelectParam._ScheRecStartHour2 = cboStartTimeHour2.SelectedIndex;
            stStep3SelectParam._ScheRecStartMinute2 = cboStartTimeMinute2.SelectedIndex;
            stStep3SelectParam._ScheRecEndHour2 = cboEndTimeHour2.SelectedIndex;
            stStep3SelectParam._ScheRecEndMinute2 = cboEndTimeMinute2.SelectedIndex;
        }

        #endregion



       #region メソッドStep3Ctrl：画面存在オブジェクトの格納

        /// <summary>
        /// 保存期間変更時の処理
        /// </summary>
        void pChangePreservSpanTrackToText(string strValue)
        {
            // strValue must parse as an Int32 or Parse throws FormatException, and the number must
            // lie within nuPreserveDay's Minimum and Maximum or setting Value throws
            // ArgumentOutOfRangeException.
            nuPreserveDay.Value = Int32.Parse(strValue);
            nuPreserveDay.Text = nuPreserveDay.Value.ToString();
            // The days come from the trackbar, not from strValue; the call in
            // pSetRecorderSettingItemsToScreenSetting passes the trackbar's own value, so both
            // agree there.
            int days = trackBarPreservSpan.Value;

            // The period is saved only after loading has finished, so the load paths can move the
            // trackbar without overwriting the stored days.
            if (this.anFirstStep == true)
            {//デフォルト値設定終了のためTrue
                stStep3SelectParam._PreservDays = days;
            }

            //保存月数へ置き換え
            double numDay = (double)days / 30;

            //--算出値を丸める（最小単位は0.1）
            double resultUDay = Math.Floor(numDay * D_IMGRR_10IPS) / D_IMGRR_10IPS;

            //--0.1未満ならば、"*.*"を表示
            if (resultUDay < D_IMGRR_0_1IPS && numDay > 0)
            {
                // Months are days / 30 floored to the step set by D_IMGRR_10IPS; for example, 45
                // days gives numDay 1.5 before the floor. A positive period that floors below
                // D_IMGRR_0_1IPS shows "*.*" and returns, while zero days fails the numDay > 0
                // test and is shown as "0.0".
                this.lblSelectPreservMonthSet.Text = "*.*";

                return;
            }

            //--保存月数を画面に格納
            this.lblSelectPreservMonthSet.Text
                = resultUDay.ToString("0.0");
        }

        /// <summary>
        /// 画像圧縮変更時の処理
        /// </summary>
        void pChangeQualityTrackToText(string strValue)
        {
            // Maps trackbar text "0" to "2" onto _Quarity; any other text stores 0, whereas the
            // Setting path's fallback for an unknown stored quality is 1.
            switch (strValue)
            {
                case "0":
                    stStep3SelectParam._Quarity = 0;

                    break;
                case "1":
                    stStep3SelectParam._Quarity = 1;

                    break;
                case "2":
                    stStep3SelectParam._Quarity = 2;

                    break;
                default:
                    stStep3SelectParam._Quarity = 0;

                    break;
            }
        }

        /// <summary>
        /// 録画レート変更時の処理
        /// </summary>
        void pChangeRatioTrackToText(string strValue)
        {
            // Each position sets both the shown rate text and _RecordingRate. Unknown text falls
            // back to position 0, shown as "1", while the Setting path's fallback for an unknown
            // stored rate is position 2.
            switch (strValue)
            {
                case "0":
                    this.txtRatio.Text = "1";
                    stStep3SelectParam._RecordingRate = 0;

                    break;
                case "1":
                    this.txtRatio.Text = "2";
                    stStep3SelectParam._RecordingRate = 1;

                    break;
                case "2":
                    this.txtRatio.Text = "3";
                    stStep3SelectParam._RecordingRate = 2;

                    break;
                case "3":
                    this.txtRatio.Text = "5";
                    stStep3SelectParam._RecordingRate = 3;

                    break;
                case "4"://30
                    this.txtRatio.Text = STR_REC_RATE_30;
                    stStep3SelectParam._RecordingRate = 4;

                    break;
                default:
                    this.txtRatio.Text = "1";
                    stStep3SelectParam._RecordingRate = 0;

                    break;
            }
        }

        #endregion


       #region メソッドStep3Ctrl: 画面変更時の旧画面情報クリア

        /// <summary>
        /// カメラ毎の表示ラベルをクリアする
        /// </summary>
        void pClearInfoToScreen()
        {
            // Only the first _SettingCamNum entries of the four label arrays are blanked, so each
            // array must hold at least that many labels.
            for (int iAccessNumber = 0; iAccessNumber < _SettingCamNum; iAccessNumber++)
            {
                this.lblCHs[iAccessNumber].Text = "";
                this.lblImageComps[iAccessNumber].Text = "";
                this.lblRecRates[iAccessNumber].Text = "";
                this.lblQuarities[iAccessNumber].Text = "";
            }
        }
        #endregion
        #endregion

    }
}
