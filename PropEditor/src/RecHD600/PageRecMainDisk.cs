/*
 * Builds the disk settings page of the recording properties and moves values between its controls
 * and MainApp.PropRec. The constructor replaces the designer captions with localized words from
 * MainApp.WordCtrl and with option strings from PropRec. When the page loads, each of the four
 * combo boxes is filled with its option list from PropRec, and then every control is set to the
 * stored value. SaveProperties checks all five editable fields with CheckValue in a fixed order
 * and writes them with SetValue only after every check has passed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 録画設定の基本設定におけるディスク設定のページ。
    /// </summary>
    public partial class PageRecMainDisk : CommonPageSetup
    {
        #region WordIds テーブル

        /// <summary>
        /// 項目名。
        /// </summary>
        protected enum WordIds : int
        {
            Dummy = 0,                  // 仮参照用
            /// <summary>
            /// Each value is cast to int and passed to MainApp.WordCtrl.GetWord in the constructor
            /// to get the caption for the label of the same name.
            /// </summary>
            DiskEnd = 2291001,          // 終端設定
            DiskEndNormal = 2291002,    // 通常録画領域
            DiskEndEvent = 2291003,     // イベント録画領域
            DiskRest = 2291005,         // 残容量警告
            DiskRestNormal = 2291006,   // 通常録画領域
            DiskRestEvent = 2291007,    // イベント録画領域
            DiskHourMeter = 2291009,    // アワーメーター警告
            DiskDel = 2291010,          // データ消去
            DiskDelAuto = 2291011       // ディスク自動消去
        };

        #endregion

        #region コンストラクタ
        /// <summary>
        /// PageRecMainDiskのコンストラクタ。
        /// </summary>
        public PageRecMainDisk()
        {
            // This call must come first, because it creates the labels and radio buttons that the
            // following lines use; their designer texts are then overwritten here.
            InitializeComponent();

            labelDiskEnd.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskEnd);
            labelDiskEndNormal.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskEndNormal);
            labelDiskEndEvent.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskEndEvent);
            labelDiskRest.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskRest);
            labelDiskRestNormal.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskRestNormal);
            labelDiskRestEvent.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskRestEvent);
            labelDiskHourMeter.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskHourMeter);
            labelDiskDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskDel);
            labelDiskDelAuto.Text = MainApp.WordCtrl.GetWord((int)WordIds.DiskDelAuto);
            // The radio captions are the property table's display strings for the two DiskEndEvent
            // options, so they come from PropRec rather than the word table.
            radioDiskEndEventContinue.Text = MainApp.PropRec.GetString((int)PropTable.Id.DiskEndEvent, (int)PropTable.DiskEndEvent.Continue);
            radioDiskEndEventStop.Text = MainApp.PropRec.GetString((int)PropTable.Id.DiskEndEvent, (int)PropTable.DiskEndEvent.Stop);
 
        }
        #endregion

        #region 変更を保存するメソッド
        /// <summary>
        /// 表示している項目の変更を全てPropコンポーネントに保存する。
        /// </summary>
        /// <returns>全て保存できたらtrue、それ以外（値が不正であったり等）はfalse。</returns>
        public override bool SaveProperties()
        { 
            // CheckValue returns 0 when a value is accepted, and any other result is treated as an
            // error code for CommonControl.Error.
            int internalvalue = 0;


            // 終端設定
            if (radioDiskEndEventContinue.Checked ==true) 
            {
                // The value checked here follows from the Continue radio alone, so Stop is checked
                // whenever Continue is unchecked.
                internalvalue = MainApp.PropRec.CheckValue((int)PropTable.Id.DiskEndEvent, (int)PropTable.DiskEndEvent.Continue);
            }

            else 
            {
                internalvalue = MainApp.PropRec.CheckValue((int)PropTable.Id.DiskEndEvent, (int)PropTable.DiskEndEvent.Stop);
            }
            if (internalvalue != 0) 
            {
                // The error is reported against the Continue radio even when the Stop option was
                // the one that failed.
                CommonControl.Error(this, radioDiskEndEventContinue, internalvalue);
                return false;
            }


            // 残容量警告（通常録画）
            internalvalue = MainApp.PropRec.CheckValue((int)PropTable.Id.DiskRestNormal, comboDiskRestNormal.GetInternalVal());
            // Each check returns false at its first failure, so later fields are not checked and
            // no SetValue call has run yet; a failed save writes nothing to PropRec.
            if (internalvalue != 0)
            {
                CommonControl.Error(this, comboDiskRestNormal, internalvalue);
                return false;
            }


            // 残容量警告（イベント録画）
            internalvalue = MainApp.PropRec.CheckValue((int)PropTable.Id.DiskRestEvent, comboDiskRestEvent.GetInternalVal());
            if (internalvalue != 0)
            {
                CommonControl.Error(this, comboDiskRestEvent, internalvalue);
                return false;
            }


            // アワーメーター警告
            internalvalue = MainApp.PropRec.CheckValue((int)PropTable.Id.DiskHourMeter, comboDiskHourMeter.GetInternalVal());
            if (internalvalue != 0)
            {
                CommonControl.Error(this, comboDiskHourMeter, internalvalue);
                return false;
            }


            // ディスク自動消去
            internalvalue = MainApp.PropRec.CheckValue((int)PropTable.Id.DiskDelAuto, comboDiskDelAuto.GetInternalVal());
            if (internalvalue != 0)
            {
                CommonControl.Error(this, comboDiskDelAuto, internalvalue);
                return false;
            }


            // Propに値を設定・反映する
            int checkvalue = 0;
            // The option is worked out again from the same radio state that was used during
            // validation, so the value written is the one that was checked.
            if (radioDiskEndEventContinue.Checked == true)
            {
                checkvalue = (int)PropTable.DiskEndEvent.Continue;
            }
            else
            {
                checkvalue = (int)PropTable.DiskEndEvent.Stop;
            }

            // These writes run only after all five checks above have returned 0, and they follow
            // the same field order.
            MainApp.PropRec.SetValue((int)PropTable.Id.DiskEndEvent, checkvalue);
            MainApp.PropRec.SetValue((int)PropTable.Id.DiskRestNormal, comboDiskRestNormal.GetInternalVal());
            MainApp.PropRec.SetValue((int)PropTable.Id.DiskRestEvent, comboDiskRestEvent.GetInternalVal());
            MainApp.PropRec.SetValue((int)PropTable.Id.DiskHourMeter, comboDiskHourMeter.GetInternalVal());
            MainApp.PropRec.SetValue((int)PropTable.Id.DiskDelAuto, comboDiskDelAuto.GetInternalVal());
 
            // A true result means all five properties have been written to PropRec.
            return true;
        }
        #endregion

        #region PageRecMainDisk_Load
        /// <summary>
        /// 本ページ表示時の処理
        /// </summary>
        private void PageRecMainDisk_Load(object sender, EventArgs e)
        {   
            // COMBOBOX            
            int[] prop_op = null;
            int id = 0;

            // 残容量警告（通常録画領域）
            id = (int)PropTable.Id.DiskRestNormal;
            // GetOption fills prop_op with the allowed internal values for this property id, and
            // each value becomes a combo item shown with its display string from GetString.
            MainApp.PropRec.GetOption(id, out prop_op);

            for (int i = 0; i < prop_op.Length; i++)
            {
                comboDiskRestNormal.Add(prop_op[i], MainApp.PropRec.GetString(id, prop_op[i]));
            }

            // 残容量警告（イベント録画領域）
            id = (int)PropTable.Id.DiskRestEvent;
            // This uses the same pattern as above; prop_op and id are reused for each combo box in
            // turn.
            MainApp.PropRec.GetOption(id, out prop_op);

            for (int i = 0; i < prop_op.Length; i++)
            {
                comboDiskRestEvent.Add(prop_op[i], MainApp.PropRec.GetString(id, prop_op[i]));
            }

            // アワーメーター警告
            id = (int)PropTable.Id.DiskHourMeter;
            MainApp.PropRec.GetOption(id, out prop_op);

            for (int i = 0; i < prop_op.Length; i++)
            {
                comboDiskHourMeter.Add(prop_op[i], MainApp.PropRec.GetString(id, prop_op[i]));
            }

            // ディスク自動消去
            id = (int)PropTable.Id.DiskDelAuto;
            MainApp.PropRec.GetOption(id, out prop_op);

            for (int i = 0; i < prop_op.Length; i++)
            {
                comboDiskDelAuto.Add(prop_op[i], MainApp.PropRec.GetString(id, prop_op[i]));
            }

            // RADIO BUTTON

            // 表示の初期化
            // 通常録画領域
            int normalvalue = 0;
            // The DiskSize value is only displayed here, replacing the designer text, and
            // SaveProperties never writes it back.
            MainApp.PropRec.GetValue((int)PropTable.Id.DiskSize, out normalvalue);
            labelNormalVal.Text = MainApp.PropRec.GetString((int)PropTable.Id.DiskSize, normalvalue);

            // 終端設定
            int DiskEndEventValue = 0;
            MainApp.PropRec.GetValue((int)PropTable.Id.DiskEndEvent, out DiskEndEventValue);
            // If the stored value matches neither option, both radios keep their designer state,
            // with Continue checked.
            if (DiskEndEventValue == (int)PropTable.DiskEndEvent.Continue)
            {
                radioDiskEndEventContinue.Checked = true;
                radioDiskEndEventStop.Checked = false;
            }
            else if ((int)PropTable.DiskEndEvent.Stop == DiskEndEventValue)
            {
                radioDiskEndEventContinue.Checked = false;
                radioDiskEndEventStop.Checked = true;
            }
               
            // 残容量警告（通常録画）
            int diskrestnormalvalue = 0;
            MainApp.PropRec.GetValue((int)PropTable.Id.DiskRestNormal, out diskrestnormalvalue);
            // The stored values are applied only after all four combo boxes have been filled with
            // their options above.
            comboDiskRestNormal.SetInternalVal(diskrestnormalvalue);


            // 残容量警告（イベント録画）
            int diskrestnevaentalvalue = 0;
            MainApp.PropRec.GetValue((int)PropTable.Id.DiskRestEvent, out diskrestnevaentalvalue);
            comboDiskRestEvent.SetInternalVal(diskrestnevaentalvalue);


            // アワーメーター警告
            int diskhourmetervalue = 0;
            MainApp.PropRec.GetValue((int)PropTable.Id.DiskHourMeter, out diskhourmetervalue);
            comboDiskHourMeter.SetInternalVal(diskhourmetervalue);

            // ディスク自動消去
            int diskdelautovalue = 0;
            MainApp.PropRec.GetValue((int)PropTable.Id.DiskDelAuto, out diskdelautovalue);
            // Like the other combo boxes, this one starts from the designer state Enabled = false,
            // and nothing in this page changes that.
            comboDiskDelAuto.SetInternalVal(diskdelautovalue);

        }
        #endregion

    }
}
