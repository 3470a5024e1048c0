namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecUsrLevel
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelLevelList = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelLv1 = new System.Windows.Forms.Label();
            this.labelLv2 = new System.Windows.Forms.Label();
            this.labelLv3 = new System.Windows.Forms.Label();
            this.panelSettingLv1 = new System.Windows.Forms.Panel();
            this.chkboxSettingLv1 = new System.Windows.Forms.CheckBox();
            this.labelSetting = new System.Windows.Forms.Label();
            this.panelEasyLv1 = new System.Windows.Forms.Panel();
            this.chkboxEasyLv1 = new System.Windows.Forms.CheckBox();
            this.panelSvrSettingLv1 = new System.Windows.Forms.Panel();
            this.chkboxSvrSettingLv1 = new System.Windows.Forms.CheckBox();
            this.panelNetWkSettingLv1 = new System.Windows.Forms.Panel();
            this.chkboxNetWkSettingLv1 = new System.Windows.Forms.CheckBox();
            this.panelUsrSettingLv1 = new System.Windows.Forms.Panel();
            this.chkboxUsrSettingLv1 = new System.Windows.Forms.CheckBox();
            this.panelMntSettingLv1 = new System.Windows.Forms.Panel();
            this.chkboxMntSettingLv1 = new System.Windows.Forms.CheckBox();
            this.panelCamCtrlLv1 = new System.Windows.Forms.Panel();
            this.chkboxCamCtrlLv1 = new System.Windows.Forms.CheckBox();
            this.panelAccessLogLv1 = new System.Windows.Forms.Panel();
            this.chkboxCopyLv1 = new System.Windows.Forms.CheckBox();
            this.panelEveLogLv1 = new System.Windows.Forms.Panel();
            this.chkboxManualRecOperationLv1 = new System.Windows.Forms.CheckBox();
            this.panelNetWkLogLv1 = new System.Windows.Forms.Panel();
            this.chkboxPlaybackOperationLv1 = new System.Windows.Forms.CheckBox();
            this.panelAlarmResetLv1 = new System.Windows.Forms.Panel();
            this.chkboxAlarmResetLv1 = new System.Windows.Forms.CheckBox();
            this.panelErrResetLv1 = new System.Windows.Forms.Panel();
            this.chkboxErrResetLv1 = new System.Windows.Forms.CheckBox();
            this.panelAlarmSuspendLv1 = new System.Windows.Forms.Panel();
            this.chkboxAlarmSuspendLv1 = new System.Windows.Forms.CheckBox();
            this.labelEasy = new System.Windows.Forms.Label();
            this.labelSvrSetting = new System.Windows.Forms.Label();
            this.labelNetWkSetting = new System.Windows.Forms.Label();
            this.labelUsrSetting = new System.Windows.Forms.Label();
            this.labelMntSetting = new System.Windows.Forms.Label();
            this.labelCamCtrl = new System.Windows.Forms.Label();
            this.labelCopy = new System.Windows.Forms.Label();
            this.labelManualRecOpe = new System.Windows.Forms.Label();
            this.labelPlaybackOpe = new System.Windows.Forms.Label();
            this.labelAlarmReset = new System.Windows.Forms.Label();
            this.labelErrReset = new System.Windows.Forms.Label();
            this.labelAlarmSuspend = new System.Windows.Forms.Label();
            this.panelSettingLv2 = new System.Windows.Forms.Panel();
            this.chkboxSettingLv2 = new System.Windows.Forms.CheckBox();
            this.panelEasyLv2 = new System.Windows.Forms.Panel();
            this.chkboxEasyLv2 = new System.Windows.Forms.CheckBox();
            this.panelSvrSettingLv2 = new System.Windows.Forms.Panel();
            this.chkboxSvrSettingLv2 = new System.Windows.Forms.CheckBox();
            this.panelNetWkSettingLv2 = new System.Windows.Forms.Panel();
            this.chkboxNetWkSettingLv2 = new System.Windows.Forms.CheckBox();
            this.panelUsrSettingLv2 = new System.Windows.Forms.Panel();
            this.chkboxUsrSettingLv2 = new System.Windows.Forms.CheckBox();
            this.panelMntSettingLv2 = new System.Windows.Forms.Panel();
            this.chkboxMntSettingLv2 = new System.Windows.Forms.CheckBox();
            this.panelCamCtrlLv2 = new System.Windows.Forms.Panel();
            this.chkboxCamCtrlLv2 = new System.Windows.Forms.CheckBox();
            this.panelAccessLogLv2 = new System.Windows.Forms.Panel();
            this.chkboxCopyLv2 = new System.Windows.Forms.CheckBox();
            this.panelEveLogLv2 = new System.Windows.Forms.Panel();
            this.chkboxManualRecOperationLv2 = new System.Windows.Forms.CheckBox();
            this.panelNetWkLogLv2 = new System.Windows.Forms.Panel();
            this.chkboxPlaybackOperationLv2 = new System.Windows.Forms.CheckBox();
            this.panelAlarmResetLv2 = new System.Windows.Forms.Panel();
            this.chkboxAlarmResetLv2 = new System.Windows.Forms.CheckBox();
            this.panelErrResetLv2 = new System.Windows.Forms.Panel();
            this.chkboxErrResetLv2 = new System.Windows.Forms.CheckBox();
            this.panelAlarmSuspendLv2 = new System.Windows.Forms.Panel();
            this.chkboxAlarmSuspendLv2 = new System.Windows.Forms.CheckBox();
            this.panelSettingLv3 = new System.Windows.Forms.Panel();
            this.chkboxSettingLv3 = new System.Windows.Forms.CheckBox();
            this.panelEasyLv3 = new System.Windows.Forms.Panel();
            this.chkboxEasyLv3 = new System.Windows.Forms.CheckBox();
            this.panelSvrSettingLv3 = new System.Windows.Forms.Panel();
            this.chkboxSvrSettingLv3 = new System.Windows.Forms.CheckBox();
            this.panelNetWkSettingLv3 = new System.Windows.Forms.Panel();
            this.chkboxNetWkSettingLv3 = new System.Windows.Forms.CheckBox();
            this.panelUsrSettingLv3 = new System.Windows.Forms.Panel();
            this.chkboxUsrSettingLv3 = new System.Windows.Forms.CheckBox();
            this.panelMntSettingLv3 = new System.Windows.Forms.Panel();
            this.chkboxMntSettingLv3 = new System.Windows.Forms.CheckBox();
            this.panelCamCtrlLv3 = new System.Windows.Forms.Panel();
            this.chkboxCamCtrlLv3 = new System.Windows.Forms.CheckBox();
            this.panelAccessLogLv3 = new System.Windows.Forms.Panel();
            this.chkboxCopyLv3 = new System.Windows.Forms.CheckBox();
            this.panelEveLogLv3 = new System.Windows.Forms.Panel();
            this.chkboxManualRecOperationLv3 = new System.Windows.Forms.CheckBox();
            this.panelNetWkLogLv3 = new System.Windows.Forms.Panel();
            this.chkboxPlaybackOperationLv3 = new System.Windows.Forms.CheckBox();
            this.panelAlarmResetLv3 = new System.Windows.Forms.Panel();
            this.chkboxAlarmResetLv3 = new System.Windows.Forms.CheckBox();
            this.panelErrResetLv3 = new System.Windows.Forms.Panel();
            this.chkboxErrResetLv3 = new System.Windows.Forms.CheckBox();
            this.panelAlarmSuspendLv3 = new System.Windows.Forms.Panel();
            this.chkboxAlarmSuspendLv3 = new System.Windows.Forms.CheckBox();
            this.panelUsrLevelList = new System.Windows.Forms.Panel();
            this.panelLevelList.SuspendLayout();
            this.panelSettingLv1.SuspendLayout();
            this.panelEasyLv1.SuspendLayout();
            this.panelSvrSettingLv1.SuspendLayout();
            this.panelNetWkSettingLv1.SuspendLayout();
            this.panelUsrSettingLv1.SuspendLayout();
            this.panelMntSettingLv1.SuspendLayout();
            this.panelCamCtrlLv1.SuspendLayout();
            this.panelAccessLogLv1.SuspendLayout();
            this.panelEveLogLv1.SuspendLayout();
            this.panelNetWkLogLv1.SuspendLayout();
            this.panelAlarmResetLv1.SuspendLayout();
            this.panelErrResetLv1.SuspendLayout();
            this.panelAlarmSuspendLv1.SuspendLayout();
            this.panelSettingLv2.SuspendLayout();
            this.panelEasyLv2.SuspendLayout();
            this.panelSvrSettingLv2.SuspendLayout();
            this.panelNetWkSettingLv2.SuspendLayout();
            this.panelUsrSettingLv2.SuspendLayout();
            this.panelMntSettingLv2.SuspendLayout();
            this.panelCamCtrlLv2.SuspendLayout();
            this.panelAccessLogLv2.SuspendLayout();
            this.panelEveLogLv2.SuspendLayout();
            this.panelNetWkLogLv2.SuspendLayout();
            this.panelAlarmResetLv2.SuspendLayout();
            this.panelErrResetLv2.SuspendLayout();
            this.panelAlarmSuspendLv2.SuspendLayout();
            this.panelSettingLv3.SuspendLayout();
            this.panelEasyLv3.SuspendLayout();
            this.panelSvrSettingLv3.SuspendLayout();
            this.panelNetWkSettingLv3.SuspendLayout();
            this.panelUsrSettingLv3.SuspendLayout();
            this.panelMntSettingLv3.SuspendLayout();
            this.panelCamCtrlLv3.SuspendLayout();
            this.panelAccessLogLv3.SuspendLayout();
            this.panelEveLogLv3.SuspendLayout();
            this.panelNetWkLogLv3.SuspendLayout();
            this.panelAlarmResetLv3.SuspendLayout();
            this.panelErrResetLv3.SuspendLayout();
            this.panelAlarmSuspendLv3.SuspendLayout();
            this.panelUsrLevelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLevelList
            // 
            this.panelLevelList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelLevelList.Controls.Add(this.labelTitle);
            this.panelLevelList.Controls.Add(this.labelLv1);
            this.panelLevelList.Controls.Add(this.labelLv2);
            this.panelLevelList.Controls.Add(this.labelLv3);
            this.panelLevelList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelLevelList.Location = new System.Drawing.Point(3, 3);
            this.panelLevelList.Name = "panelLevelList";
            this.panelLevelList.Size = new System.Drawing.Size(652, 32);
            this.panelLevelList.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTitle.Size = new System.Drawing.Size(280, 32);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLv1
            // 
            this.labelLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLv1.ForeColor = System.Drawing.Color.White;
            this.labelLv1.Location = new System.Drawing.Point(282, 0);
            this.labelLv1.Name = "labelLv1";
            this.labelLv1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLv1.Size = new System.Drawing.Size(83, 32);
            this.labelLv1.TabIndex = 1;
            this.labelLv1.Text = "LV1";
            this.labelLv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLv2
            // 
            this.labelLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLv2.ForeColor = System.Drawing.Color.White;
            this.labelLv2.Location = new System.Drawing.Point(367, 0);
            this.labelLv2.Name = "labelLv2";
            this.labelLv2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLv2.Size = new System.Drawing.Size(83, 32);
            this.labelLv2.TabIndex = 2;
            this.labelLv2.Text = "LV2";
            this.labelLv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLv3
            // 
            this.labelLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLv3.ForeColor = System.Drawing.Color.White;
            this.labelLv3.Location = new System.Drawing.Point(452, 0);
            this.labelLv3.Name = "labelLv3";
            this.labelLv3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLv3.Size = new System.Drawing.Size(83, 32);
            this.labelLv3.TabIndex = 3;
            this.labelLv3.Text = "LV3";
            this.labelLv3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSettingLv1
            // 
            this.panelSettingLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSettingLv1.Controls.Add(this.chkboxSettingLv1);
            this.panelSettingLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSettingLv1.Location = new System.Drawing.Point(285, 37);
            this.panelSettingLv1.Name = "panelSettingLv1";
            this.panelSettingLv1.Size = new System.Drawing.Size(83, 32);
            this.panelSettingLv1.TabIndex = 1;
            // 
            // chkboxSettingLv1
            // 
            this.chkboxSettingLv1.AutoSize = true;
            this.chkboxSettingLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxSettingLv1.Name = "chkboxSettingLv1";
            this.chkboxSettingLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxSettingLv1.TabIndex = 0;
            this.chkboxSettingLv1.UseVisualStyleBackColor = true;
            // 
            // labelSetting
            // 
            this.labelSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSetting.ForeColor = System.Drawing.Color.White;
            this.labelSetting.Location = new System.Drawing.Point(3, 37);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSetting.Size = new System.Drawing.Size(280, 32);
            this.labelSetting.TabIndex = 0;
            this.labelSetting.Text = "設定";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEasyLv1
            // 
            this.panelEasyLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEasyLv1.Controls.Add(this.chkboxEasyLv1);
            this.panelEasyLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelEasyLv1.Location = new System.Drawing.Point(285, 71);
            this.panelEasyLv1.Name = "panelEasyLv1";
            this.panelEasyLv1.Size = new System.Drawing.Size(83, 32);
            this.panelEasyLv1.TabIndex = 5;
            // 
            // chkboxEasyLv1
            // 
            this.chkboxEasyLv1.AutoSize = true;
            this.chkboxEasyLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxEasyLv1.Name = "chkboxEasyLv1";
            this.chkboxEasyLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxEasyLv1.TabIndex = 0;
            this.chkboxEasyLv1.UseVisualStyleBackColor = true;
            // 
            // panelSvrSettingLv1
            // 
            this.panelSvrSettingLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSvrSettingLv1.Controls.Add(this.chkboxSvrSettingLv1);
            this.panelSvrSettingLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSvrSettingLv1.Location = new System.Drawing.Point(285, 105);
            this.panelSvrSettingLv1.Name = "panelSvrSettingLv1";
            this.panelSvrSettingLv1.Size = new System.Drawing.Size(83, 32);
            this.panelSvrSettingLv1.TabIndex = 9;
            // 
            // chkboxSvrSettingLv1
            // 
            this.chkboxSvrSettingLv1.AutoSize = true;
            this.chkboxSvrSettingLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxSvrSettingLv1.Name = "chkboxSvrSettingLv1";
            this.chkboxSvrSettingLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxSvrSettingLv1.TabIndex = 0;
            this.chkboxSvrSettingLv1.UseVisualStyleBackColor = true;
            // 
            // panelNetWkSettingLv1
            // 
            this.panelNetWkSettingLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNetWkSettingLv1.Controls.Add(this.chkboxNetWkSettingLv1);
            this.panelNetWkSettingLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNetWkSettingLv1.Location = new System.Drawing.Point(285, 139);
            this.panelNetWkSettingLv1.Name = "panelNetWkSettingLv1";
            this.panelNetWkSettingLv1.Size = new System.Drawing.Size(83, 32);
            this.panelNetWkSettingLv1.TabIndex = 13;
            // 
            // chkboxNetWkSettingLv1
            // 
            this.chkboxNetWkSettingLv1.AutoSize = true;
            this.chkboxNetWkSettingLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxNetWkSettingLv1.Name = "chkboxNetWkSettingLv1";
            this.chkboxNetWkSettingLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxNetWkSettingLv1.TabIndex = 0;
            this.chkboxNetWkSettingLv1.UseVisualStyleBackColor = true;
            // 
            // panelUsrSettingLv1
            // 
            this.panelUsrSettingLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUsrSettingLv1.Controls.Add(this.chkboxUsrSettingLv1);
            this.panelUsrSettingLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelUsrSettingLv1.Location = new System.Drawing.Point(285, 173);
            this.panelUsrSettingLv1.Name = "panelUsrSettingLv1";
            this.panelUsrSettingLv1.Size = new System.Drawing.Size(83, 32);
            this.panelUsrSettingLv1.TabIndex = 17;
            // 
            // chkboxUsrSettingLv1
            // 
            this.chkboxUsrSettingLv1.AutoSize = true;
            this.chkboxUsrSettingLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxUsrSettingLv1.Name = "chkboxUsrSettingLv1";
            this.chkboxUsrSettingLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxUsrSettingLv1.TabIndex = 0;
            this.chkboxUsrSettingLv1.UseVisualStyleBackColor = true;
            // 
            // panelMntSettingLv1
            // 
            this.panelMntSettingLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelMntSettingLv1.Controls.Add(this.chkboxMntSettingLv1);
            this.panelMntSettingLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelMntSettingLv1.Location = new System.Drawing.Point(285, 207);
            this.panelMntSettingLv1.Name = "panelMntSettingLv1";
            this.panelMntSettingLv1.Size = new System.Drawing.Size(83, 32);
            this.panelMntSettingLv1.TabIndex = 21;
            // 
            // chkboxMntSettingLv1
            // 
            this.chkboxMntSettingLv1.AutoSize = true;
            this.chkboxMntSettingLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxMntSettingLv1.Name = "chkboxMntSettingLv1";
            this.chkboxMntSettingLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxMntSettingLv1.TabIndex = 0;
            this.chkboxMntSettingLv1.UseVisualStyleBackColor = true;
            // 
            // panelCamCtrlLv1
            // 
            this.panelCamCtrlLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelCamCtrlLv1.Controls.Add(this.chkboxCamCtrlLv1);
            this.panelCamCtrlLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelCamCtrlLv1.Location = new System.Drawing.Point(285, 241);
            this.panelCamCtrlLv1.Name = "panelCamCtrlLv1";
            this.panelCamCtrlLv1.Size = new System.Drawing.Size(83, 32);
            this.panelCamCtrlLv1.TabIndex = 25;
            // 
            // chkboxCamCtrlLv1
            // 
            this.chkboxCamCtrlLv1.AutoSize = true;
            this.chkboxCamCtrlLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxCamCtrlLv1.Name = "chkboxCamCtrlLv1";
            this.chkboxCamCtrlLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxCamCtrlLv1.TabIndex = 0;
            this.chkboxCamCtrlLv1.UseVisualStyleBackColor = true;
            // 
            // panelAccessLogLv1
            // 
            this.panelAccessLogLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAccessLogLv1.Controls.Add(this.chkboxCopyLv1);
            this.panelAccessLogLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAccessLogLv1.Location = new System.Drawing.Point(285, 377);
            this.panelAccessLogLv1.Name = "panelAccessLogLv1";
            this.panelAccessLogLv1.Size = new System.Drawing.Size(83, 32);
            this.panelAccessLogLv1.TabIndex = 41;
            // 
            // chkboxCopyLv1
            // 
            this.chkboxCopyLv1.AutoSize = true;
            this.chkboxCopyLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxCopyLv1.Name = "chkboxCopyLv1";
            this.chkboxCopyLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxCopyLv1.TabIndex = 0;
            this.chkboxCopyLv1.UseVisualStyleBackColor = true;
            // 
            // panelEveLogLv1
            // 
            this.panelEveLogLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEveLogLv1.Controls.Add(this.chkboxManualRecOperationLv1);
            this.panelEveLogLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelEveLogLv1.Location = new System.Drawing.Point(285, 411);
            this.panelEveLogLv1.Name = "panelEveLogLv1";
            this.panelEveLogLv1.Size = new System.Drawing.Size(83, 32);
            this.panelEveLogLv1.TabIndex = 45;
            // 
            // chkboxManualRecOperationLv1
            // 
            this.chkboxManualRecOperationLv1.AutoSize = true;
            this.chkboxManualRecOperationLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxManualRecOperationLv1.Name = "chkboxManualRecOperationLv1";
            this.chkboxManualRecOperationLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxManualRecOperationLv1.TabIndex = 0;
            this.chkboxManualRecOperationLv1.UseVisualStyleBackColor = true;
            // 
            // panelNetWkLogLv1
            // 
            this.panelNetWkLogLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNetWkLogLv1.Controls.Add(this.chkboxPlaybackOperationLv1);
            this.panelNetWkLogLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNetWkLogLv1.Location = new System.Drawing.Point(285, 445);
            this.panelNetWkLogLv1.Name = "panelNetWkLogLv1";
            this.panelNetWkLogLv1.Size = new System.Drawing.Size(83, 32);
            this.panelNetWkLogLv1.TabIndex = 49;
            // 
            // chkboxPlaybackOperationLv1
            // 
            this.chkboxPlaybackOperationLv1.AutoSize = true;
            this.chkboxPlaybackOperationLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxPlaybackOperationLv1.Name = "chkboxPlaybackOperationLv1";
            this.chkboxPlaybackOperationLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxPlaybackOperationLv1.TabIndex = 0;
            this.chkboxPlaybackOperationLv1.UseVisualStyleBackColor = true;
            // 
            // panelAlarmResetLv1
            // 
            this.panelAlarmResetLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlarmResetLv1.Controls.Add(this.chkboxAlarmResetLv1);
            this.panelAlarmResetLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAlarmResetLv1.Location = new System.Drawing.Point(285, 275);
            this.panelAlarmResetLv1.Name = "panelAlarmResetLv1";
            this.panelAlarmResetLv1.Size = new System.Drawing.Size(83, 32);
            this.panelAlarmResetLv1.TabIndex = 29;
            // 
            // chkboxAlarmResetLv1
            // 
            this.chkboxAlarmResetLv1.AutoSize = true;
            this.chkboxAlarmResetLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxAlarmResetLv1.Name = "chkboxAlarmResetLv1";
            this.chkboxAlarmResetLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxAlarmResetLv1.TabIndex = 0;
            this.chkboxAlarmResetLv1.UseVisualStyleBackColor = true;
            // 
            // panelErrResetLv1
            // 
            this.panelErrResetLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelErrResetLv1.Controls.Add(this.chkboxErrResetLv1);
            this.panelErrResetLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelErrResetLv1.Location = new System.Drawing.Point(285, 309);
            this.panelErrResetLv1.Name = "panelErrResetLv1";
            this.panelErrResetLv1.Size = new System.Drawing.Size(83, 32);
            this.panelErrResetLv1.TabIndex = 33;
            // 
            // chkboxErrResetLv1
            // 
            this.chkboxErrResetLv1.AutoSize = true;
            this.chkboxErrResetLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxErrResetLv1.Name = "chkboxErrResetLv1";
            this.chkboxErrResetLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxErrResetLv1.TabIndex = 0;
            this.chkboxErrResetLv1.UseVisualStyleBackColor = true;
            // 
            // panelAlarmSuspendLv1
            // 
            this.panelAlarmSuspendLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlarmSuspendLv1.Controls.Add(this.chkboxAlarmSuspendLv1);
            this.panelAlarmSuspendLv1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAlarmSuspendLv1.Location = new System.Drawing.Point(285, 343);
            this.panelAlarmSuspendLv1.Name = "panelAlarmSuspendLv1";
            this.panelAlarmSuspendLv1.Size = new System.Drawing.Size(83, 32);
            this.panelAlarmSuspendLv1.TabIndex = 37;
            // 
            // chkboxAlarmSuspendLv1
            // 
            this.chkboxAlarmSuspendLv1.AutoSize = true;
            this.chkboxAlarmSuspendLv1.Location = new System.Drawing.Point(34, 9);
            this.chkboxAlarmSuspendLv1.Name = "chkboxAlarmSuspendLv1";
            this.chkboxAlarmSuspendLv1.Size = new System.Drawing.Size(15, 14);
            this.chkboxAlarmSuspendLv1.TabIndex = 0;
            this.chkboxAlarmSuspendLv1.UseVisualStyleBackColor = true;
            // 
            // labelEasy
            // 
            this.labelEasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEasy.ForeColor = System.Drawing.Color.White;
            this.labelEasy.Location = new System.Drawing.Point(3, 71);
            this.labelEasy.Name = "labelEasy";
            this.labelEasy.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
            this.labelEasy.Size = new System.Drawing.Size(280, 32);
            this.labelEasy.TabIndex = 4;
            this.labelEasy.Text = "簡単設定";
            this.labelEasy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSvrSetting
            // 
            this.labelSvrSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSvrSetting.ForeColor = System.Drawing.Color.White;
            this.labelSvrSetting.Location = new System.Drawing.Point(3, 105);
            this.labelSvrSetting.Name = "labelSvrSetting";
            this.labelSvrSetting.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
            this.labelSvrSetting.Size = new System.Drawing.Size(280, 32);
            this.labelSvrSetting.TabIndex = 8;
            this.labelSvrSetting.Text = "サーバー設定";
            this.labelSvrSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNetWkSetting
            // 
            this.labelNetWkSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelNetWkSetting.ForeColor = System.Drawing.Color.White;
            this.labelNetWkSetting.Location = new System.Drawing.Point(3, 139);
            this.labelNetWkSetting.Name = "labelNetWkSetting";
            this.labelNetWkSetting.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
            this.labelNetWkSetting.Size = new System.Drawing.Size(280, 32);
            this.labelNetWkSetting.TabIndex = 12;
            this.labelNetWkSetting.Text = "ネットワーク設定";
            this.labelNetWkSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUsrSetting
            // 
            this.labelUsrSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelUsrSetting.ForeColor = System.Drawing.Color.White;
            this.labelUsrSetting.Location = new System.Drawing.Point(3, 173);
            this.labelUsrSetting.Name = "labelUsrSetting";
            this.labelUsrSetting.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
            this.labelUsrSetting.Size = new System.Drawing.Size(280, 32);
            this.labelUsrSetting.TabIndex = 16;
            this.labelUsrSetting.Text = "ユーザ管理設定";
            this.labelUsrSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMntSetting
            // 
            this.labelMntSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMntSetting.ForeColor = System.Drawing.Color.White;
            this.labelMntSetting.Location = new System.Drawing.Point(3, 207);
            this.labelMntSetting.Name = "labelMntSetting";
            this.labelMntSetting.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
            this.labelMntSetting.Size = new System.Drawing.Size(280, 32);
            this.labelMntSetting.TabIndex = 20;
            this.labelMntSetting.Text = "メンテナンス設定";
            this.labelMntSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCamCtrl
            // 
            this.labelCamCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamCtrl.ForeColor = System.Drawing.Color.White;
            this.labelCamCtrl.Location = new System.Drawing.Point(3, 241);
            this.labelCamCtrl.Name = "labelCamCtrl";
            this.labelCamCtrl.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCamCtrl.Size = new System.Drawing.Size(280, 32);
            this.labelCamCtrl.TabIndex = 24;
            this.labelCamCtrl.Text = "カメラ制御";
            this.labelCamCtrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCopy
            // 
            this.labelCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCopy.ForeColor = System.Drawing.Color.White;
            this.labelCopy.Location = new System.Drawing.Point(4, 377);
            this.labelCopy.Name = "labelCopy";
            this.labelCopy.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCopy.Size = new System.Drawing.Size(280, 32);
            this.labelCopy.TabIndex = 40;
            this.labelCopy.Text = "コピー";
            this.labelCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelManualRecOpe
            // 
            this.labelManualRecOpe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelManualRecOpe.ForeColor = System.Drawing.Color.White;
            this.labelManualRecOpe.Location = new System.Drawing.Point(4, 411);
            this.labelManualRecOpe.Name = "labelManualRecOpe";
            this.labelManualRecOpe.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelManualRecOpe.Size = new System.Drawing.Size(280, 32);
            this.labelManualRecOpe.TabIndex = 44;
            this.labelManualRecOpe.Text = "マニュアル録画";
            this.labelManualRecOpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPlaybackOpe
            // 
            this.labelPlaybackOpe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPlaybackOpe.ForeColor = System.Drawing.Color.White;
            this.labelPlaybackOpe.Location = new System.Drawing.Point(4, 445);
            this.labelPlaybackOpe.Name = "labelPlaybackOpe";
            this.labelPlaybackOpe.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPlaybackOpe.Size = new System.Drawing.Size(280, 32);
            this.labelPlaybackOpe.TabIndex = 48;
            this.labelPlaybackOpe.Text = "再生";
            this.labelPlaybackOpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAlarmReset
            // 
            this.labelAlarmReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelAlarmReset.ForeColor = System.Drawing.Color.White;
            this.labelAlarmReset.Location = new System.Drawing.Point(3, 275);
            this.labelAlarmReset.Name = "labelAlarmReset";
            this.labelAlarmReset.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAlarmReset.Size = new System.Drawing.Size(280, 32);
            this.labelAlarmReset.TabIndex = 28;
            this.labelAlarmReset.Text = "アラーム復帰";
            this.labelAlarmReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrReset
            // 
            this.labelErrReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelErrReset.ForeColor = System.Drawing.Color.White;
            this.labelErrReset.Location = new System.Drawing.Point(3, 309);
            this.labelErrReset.Name = "labelErrReset";
            this.labelErrReset.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelErrReset.Size = new System.Drawing.Size(280, 32);
            this.labelErrReset.TabIndex = 32;
            this.labelErrReset.Text = "エラー復帰";
            this.labelErrReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAlarmSuspend
            // 
            this.labelAlarmSuspend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelAlarmSuspend.ForeColor = System.Drawing.Color.White;
            this.labelAlarmSuspend.Location = new System.Drawing.Point(4, 343);
            this.labelAlarmSuspend.Name = "labelAlarmSuspend";
            this.labelAlarmSuspend.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAlarmSuspend.Size = new System.Drawing.Size(280, 32);
            this.labelAlarmSuspend.TabIndex = 36;
            this.labelAlarmSuspend.Text = "アラーム抑止";
            this.labelAlarmSuspend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSettingLv2
            // 
            this.panelSettingLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSettingLv2.Controls.Add(this.chkboxSettingLv2);
            this.panelSettingLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSettingLv2.Location = new System.Drawing.Point(370, 37);
            this.panelSettingLv2.Name = "panelSettingLv2";
            this.panelSettingLv2.Size = new System.Drawing.Size(83, 32);
            this.panelSettingLv2.TabIndex = 2;
            // 
            // chkboxSettingLv2
            // 
            this.chkboxSettingLv2.AutoSize = true;
            this.chkboxSettingLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxSettingLv2.Name = "chkboxSettingLv2";
            this.chkboxSettingLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxSettingLv2.TabIndex = 0;
            this.chkboxSettingLv2.UseVisualStyleBackColor = true;
            // 
            // panelEasyLv2
            // 
            this.panelEasyLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEasyLv2.Controls.Add(this.chkboxEasyLv2);
            this.panelEasyLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelEasyLv2.Location = new System.Drawing.Point(370, 71);
            this.panelEasyLv2.Name = "panelEasyLv2";
            this.panelEasyLv2.Size = new System.Drawing.Size(83, 32);
            this.panelEasyLv2.TabIndex = 6;
            // 
            // chkboxEasyLv2
            // 
            this.chkboxEasyLv2.AutoSize = true;
            this.chkboxEasyLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxEasyLv2.Name = "chkboxEasyLv2";
            this.chkboxEasyLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxEasyLv2.TabIndex = 0;
            this.chkboxEasyLv2.UseVisualStyleBackColor = true;
            // 
            // panelSvrSettingLv2
            // 
            this.panelSvrSettingLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSvrSettingLv2.Controls.Add(this.chkboxSvrSettingLv2);
            this.panelSvrSettingLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSvrSettingLv2.Location = new System.Drawing.Point(370, 105);
            this.panelSvrSettingLv2.Name = "panelSvrSettingLv2";
            this.panelSvrSettingLv2.Size = new System.Drawing.Size(83, 32);
            this.panelSvrSettingLv2.TabIndex = 10;
            // 
            // chkboxSvrSettingLv2
            // 
            this.chkboxSvrSettingLv2.AutoSize = true;
            this.chkboxSvrSettingLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxSvrSettingLv2.Name = "chkboxSvrSettingLv2";
            this.chkboxSvrSettingLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxSvrSettingLv2.TabIndex = 0;
            this.chkboxSvrSettingLv2.UseVisualStyleBackColor = true;
            // 
            // panelNetWkSettingLv2
            // 
            this.panelNetWkSettingLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNetWkSettingLv2.Controls.Add(this.chkboxNetWkSettingLv2);
            this.panelNetWkSettingLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNetWkSettingLv2.Location = new System.Drawing.Point(370, 139);
            this.panelNetWkSettingLv2.Name = "panelNetWkSettingLv2";
            this.panelNetWkSettingLv2.Size = new System.Drawing.Size(83, 32);
            this.panelNetWkSettingLv2.TabIndex = 14;
            // 
            // chkboxNetWkSettingLv2
            // 
            this.chkboxNetWkSettingLv2.AutoSize = true;
            this.chkboxNetWkSettingLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxNetWkSettingLv2.Name = "chkboxNetWkSettingLv2";
            this.chkboxNetWkSettingLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxNetWkSettingLv2.TabIndex = 0;
            this.chkboxNetWkSettingLv2.UseVisualStyleBackColor = true;
            // 
            // panelUsrSettingLv2
            // 
            this.panelUsrSettingLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUsrSettingLv2.Controls.Add(this.chkboxUsrSettingLv2);
            this.panelUsrSettingLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelUsrSettingLv2.Location = new System.Drawing.Point(370, 173);
            this.panelUsrSettingLv2.Name = "panelUsrSettingLv2";
            this.panelUsrSettingLv2.Size = new System.Drawing.Size(83, 32);
            this.panelUsrSettingLv2.TabIndex = 18;
            // 
            // chkboxUsrSettingLv2
            // 
            this.chkboxUsrSettingLv2.AutoSize = true;
            this.chkboxUsrSettingLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxUsrSettingLv2.Name = "chkboxUsrSettingLv2";
            this.chkboxUsrSettingLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxUsrSettingLv2.TabIndex = 0;
            this.chkboxUsrSettingLv2.UseVisualStyleBackColor = true;
            // 
            // panelMntSettingLv2
            // 
            this.panelMntSettingLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelMntSettingLv2.Controls.Add(this.chkboxMntSettingLv2);
            this.panelMntSettingLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelMntSettingLv2.Location = new System.Drawing.Point(370, 207);
            this.panelMntSettingLv2.Name = "panelMntSettingLv2";
            this.panelMntSettingLv2.Size = new System.Drawing.Size(83, 32);
            this.panelMntSettingLv2.TabIndex = 22;
            // 
            // chkboxMntSettingLv2
            // 
            this.chkboxMntSettingLv2.AutoSize = true;
            this.chkboxMntSettingLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxMntSettingLv2.Name = "chkboxMntSettingLv2";
            this.chkboxMntSettingLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxMntSettingLv2.TabIndex = 0;
            this.chkboxMntSettingLv2.UseVisualStyleBackColor = true;
            // 
            // panelCamCtrlLv2
            // 
            this.panelCamCtrlLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelCamCtrlLv2.Controls.Add(this.chkboxCamCtrlLv2);
            this.panelCamCtrlLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelCamCtrlLv2.Location = new System.Drawing.Point(370, 241);
            this.panelCamCtrlLv2.Name = "panelCamCtrlLv2";
            this.panelCamCtrlLv2.Size = new System.Drawing.Size(83, 32);
            this.panelCamCtrlLv2.TabIndex = 26;
            // 
            // chkboxCamCtrlLv2
            // 
            this.chkboxCamCtrlLv2.AutoSize = true;
            this.chkboxCamCtrlLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxCamCtrlLv2.Name = "chkboxCamCtrlLv2";
            this.chkboxCamCtrlLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxCamCtrlLv2.TabIndex = 0;
            this.chkboxCamCtrlLv2.UseVisualStyleBackColor = true;
            // 
            // panelAccessLogLv2
            // 
            this.panelAccessLogLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAccessLogLv2.Controls.Add(this.chkboxCopyLv2);
            this.panelAccessLogLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAccessLogLv2.Location = new System.Drawing.Point(370, 377);
            this.panelAccessLogLv2.Name = "panelAccessLogLv2";
            this.panelAccessLogLv2.Size = new System.Drawing.Size(83, 32);
            this.panelAccessLogLv2.TabIndex = 42;
            // 
            // chkboxCopyLv2
            // 
            this.chkboxCopyLv2.AutoSize = true;
            this.chkboxCopyLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxCopyLv2.Name = "chkboxCopyLv2";
            this.chkboxCopyLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxCopyLv2.TabIndex = 0;
            this.chkboxCopyLv2.UseVisualStyleBackColor = true;
            // 
            // panelEveLogLv2
            // 
            this.panelEveLogLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEveLogLv2.Controls.Add(this.chkboxManualRecOperationLv2);
            this.panelEveLogLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelEveLogLv2.Location = new System.Drawing.Point(370, 411);
            this.panelEveLogLv2.Name = "panelEveLogLv2";
            this.panelEveLogLv2.Size = new System.Drawing.Size(83, 32);
            this.panelEveLogLv2.TabIndex = 46;
            // 
            // chkboxManualRecOperationLv2
            // 
            this.chkboxManualRecOperationLv2.AutoSize = true;
            this.chkboxManualRecOperationLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxManualRecOperationLv2.Name = "chkboxManualRecOperationLv2";
            this.chkboxManualRecOperationLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxManualRecOperationLv2.TabIndex = 0;
            this.chkboxManualRecOperationLv2.UseVisualStyleBackColor = true;
            // 
            // panelNetWkLogLv2
            // 
            this.panelNetWkLogLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNetWkLogLv2.Controls.Add(this.chkboxPlaybackOperationLv2);
            this.panelNetWkLogLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNetWkLogLv2.Location = new System.Drawing.Point(370, 445);
            this.panelNetWkLogLv2.Name = "panelNetWkLogLv2";
            this.panelNetWkLogLv2.Size = new System.Drawing.Size(83, 32);
            this.panelNetWkLogLv2.TabIndex = 50;
            // 
            // chkboxPlaybackOperationLv2
            // 
            this.chkboxPlaybackOperationLv2.AutoSize = true;
            this.chkboxPlaybackOperationLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxPlaybackOperationLv2.Name = "chkboxPlaybackOperationLv2";
            this.chkboxPlaybackOperationLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxPlaybackOperationLv2.TabIndex = 0;
            this.chkboxPlaybackOperationLv2.UseVisualStyleBackColor = true;
            // 
            // panelAlarmResetLv2
            // 
            this.panelAlarmResetLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlarmResetLv2.Controls.Add(this.chkboxAlarmResetLv2);
            this.panelAlarmResetLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAlarmResetLv2.Location = new System.Drawing.Point(370, 275);
            this.panelAlarmResetLv2.Name = "panelAlarmResetLv2";
            this.panelAlarmResetLv2.Size = new System.Drawing.Size(83, 32);
            this.panelAlarmResetLv2.TabIndex = 30;
            // 
            // chkboxAlarmResetLv2
            // 
            this.chkboxAlarmResetLv2.AutoSize = true;
            this.chkboxAlarmResetLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxAlarmResetLv2.Name = "chkboxAlarmResetLv2";
            this.chkboxAlarmResetLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxAlarmResetLv2.TabIndex = 0;
            this.chkboxAlarmResetLv2.UseVisualStyleBackColor = true;
            // 
            // panelErrResetLv2
            // 
            this.panelErrResetLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelErrResetLv2.Controls.Add(this.chkboxErrResetLv2);
            this.panelErrResetLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelErrResetLv2.Location = new System.Drawing.Point(370, 309);
            this.panelErrResetLv2.Name = "panelErrResetLv2";
            this.panelErrResetLv2.Size = new System.Drawing.Size(83, 32);
            this.panelErrResetLv2.TabIndex = 34;
            // 
            // chkboxErrResetLv2
            // 
            this.chkboxErrResetLv2.AutoSize = true;
            this.chkboxErrResetLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxErrResetLv2.Name = "chkboxErrResetLv2";
            this.chkboxErrResetLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxErrResetLv2.TabIndex = 0;
            this.chkboxErrResetLv2.UseVisualStyleBackColor = true;
            // 
            // panelAlarmSuspendLv2
            // 
            this.panelAlarmSuspendLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlarmSuspendLv2.Controls.Add(this.chkboxAlarmSuspendLv2);
            this.panelAlarmSuspendLv2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAlarmSuspendLv2.Location = new System.Drawing.Point(370, 343);
            this.panelAlarmSuspendLv2.Name = "panelAlarmSuspendLv2";
            this.panelAlarmSuspendLv2.Size = new System.Drawing.Size(83, 32);
            this.panelAlarmSuspendLv2.TabIndex = 38;
            // 
            // chkboxAlarmSuspendLv2
            // 
            this.chkboxAlarmSuspendLv2.AutoSize = true;
            this.chkboxAlarmSuspendLv2.Location = new System.Drawing.Point(34, 9);
            this.chkboxAlarmSuspendLv2.Name = "chkboxAlarmSuspendLv2";
            this.chkboxAlarmSuspendLv2.Size = new System.Drawing.Size(15, 14);
            this.chkboxAlarmSuspendLv2.TabIndex = 0;
            this.chkboxAlarmSuspendLv2.UseVisualStyleBackColor = true;
            // 
            // panelSettingLv3
            // 
            this.panelSettingLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSettingLv3.Controls.Add(this.chkboxSettingLv3);
            this.panelSettingLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSettingLv3.Location = new System.Drawing.Point(455, 37);
            this.panelSettingLv3.Name = "panelSettingLv3";
            this.panelSettingLv3.Size = new System.Drawing.Size(83, 32);
            this.panelSettingLv3.TabIndex = 3;
            // 
            // chkboxSettingLv3
            // 
            this.chkboxSettingLv3.AutoSize = true;
            this.chkboxSettingLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxSettingLv3.Name = "chkboxSettingLv3";
            this.chkboxSettingLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxSettingLv3.TabIndex = 0;
            this.chkboxSettingLv3.UseVisualStyleBackColor = true;
            // 
            // panelEasyLv3
            // 
            this.panelEasyLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEasyLv3.Controls.Add(this.chkboxEasyLv3);
            this.panelEasyLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelEasyLv3.Location = new System.Drawing.Point(455, 71);
            this.panelEasyLv3.Name = "panelEasyLv3";
            this.panelEasyLv3.Size = new System.Drawing.Size(83, 32);
            this.panelEasyLv3.TabIndex = 7;
            // 
            // chkboxEasyLv3
            // 
            this.chkboxEasyLv3.AutoSize = true;
            this.chkboxEasyLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxEasyLv3.Name = "chkboxEasyLv3";
            this.chkboxEasyLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxEasyLv3.TabIndex = 0;
            this.chkboxEasyLv3.UseVisualStyleBackColor = true;
            // 
            // panelSvrSettingLv3
            // 
            this.panelSvrSettingLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSvrSettingLv3.Controls.Add(this.chkboxSvrSettingLv3);
            this.panelSvrSettingLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSvrSettingLv3.Location = new System.Drawing.Point(455, 105);
            this.panelSvrSettingLv3.Name = "panelSvrSettingLv3";
            this.panelSvrSettingLv3.Size = new System.Drawing.Size(83, 32);
            this.panelSvrSettingLv3.TabIndex = 11;
            // 
            // chkboxSvrSettingLv3
            // 
            this.chkboxSvrSettingLv3.AutoSize = true;
            this.chkboxSvrSettingLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxSvrSettingLv3.Name = "chkboxSvrSettingLv3";
            this.chkboxSvrSettingLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxSvrSettingLv3.TabIndex = 0;
            this.chkboxSvrSettingLv3.UseVisualStyleBackColor = true;
            // 
            // panelNetWkSettingLv3
            // 
            this.panelNetWkSettingLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNetWkSettingLv3.Controls.Add(this.chkboxNetWkSettingLv3);
            this.panelNetWkSettingLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNetWkSettingLv3.Location = new System.Drawing.Point(455, 139);
            this.panelNetWkSettingLv3.Name = "panelNetWkSettingLv3";
            this.panelNetWkSettingLv3.Size = new System.Drawing.Size(83, 32);
            this.panelNetWkSettingLv3.TabIndex = 15;
            // 
            // chkboxNetWkSettingLv3
            // 
            this.chkboxNetWkSettingLv3.AutoSize = true;
            this.chkboxNetWkSettingLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxNetWkSettingLv3.Name = "chkboxNetWkSettingLv3";
            this.chkboxNetWkSettingLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxNetWkSettingLv3.TabIndex = 0;
            this.chkboxNetWkSettingLv3.UseVisualStyleBackColor = true;
            // 
            // panelUsrSettingLv3
            // 
            this.panelUsrSettingLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUsrSettingLv3.Controls.Add(this.chkboxUsrSettingLv3);
            this.panelUsrSettingLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelUsrSettingLv3.Location = new System.Drawing.Point(455, 173);
            this.panelUsrSettingLv3.Name = "panelUsrSettingLv3";
            this.panelUsrSettingLv3.Size = new System.Drawing.Size(83, 32);
            this.panelUsrSettingLv3.TabIndex = 19;
            // 
            // chkboxUsrSettingLv3
            // 
            this.chkboxUsrSettingLv3.AutoSize = true;
            this.chkboxUsrSettingLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxUsrSettingLv3.Name = "chkboxUsrSettingLv3";
            this.chkboxUsrSettingLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxUsrSettingLv3.TabIndex = 0;
            this.chkboxUsrSettingLv3.UseVisualStyleBackColor = true;
            // 
            // panelMntSettingLv3
            // 
            this.panelMntSettingLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelMntSettingLv3.Controls.Add(this.chkboxMntSettingLv3);
            this.panelMntSettingLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelMntSettingLv3.Location = new System.Drawing.Point(455, 207);
            this.panelMntSettingLv3.Name = "panelMntSettingLv3";
            this.panelMntSettingLv3.Size = new System.Drawing.Size(83, 32);
            this.panelMntSettingLv3.TabIndex = 23;
            // 
            // chkboxMntSettingLv3
            // 
            this.chkboxMntSettingLv3.AutoSize = true;
            this.chkboxMntSettingLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxMntSettingLv3.Name = "chkboxMntSettingLv3";
            this.chkboxMntSettingLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxMntSettingLv3.TabIndex = 0;
            this.chkboxMntSettingLv3.UseVisualStyleBackColor = true;
            // 
            // panelCamCtrlLv3
            // 
            this.panelCamCtrlLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelCamCtrlLv3.Controls.Add(this.chkboxCamCtrlLv3);
            this.panelCamCtrlLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelCamCtrlLv3.Location = new System.Drawing.Point(455, 241);
            this.panelCamCtrlLv3.Name = "panelCamCtrlLv3";
            this.panelCamCtrlLv3.Size = new System.Drawing.Size(83, 32);
            this.panelCamCtrlLv3.TabIndex = 27;
            // 
            // chkboxCamCtrlLv3
            // 
            this.chkboxCamCtrlLv3.AutoSize = true;
            this.chkboxCamCtrlLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxCamCtrlLv3.Name = "chkboxCamCtrlLv3";
            this.chkboxCamCtrlLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxCamCtrlLv3.TabIndex = 0;
            this.chkboxCamCtrlLv3.UseVisualStyleBackColor = true;
            // 
            // panelAccessLogLv3
            // 
            this.panelAccessLogLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAccessLogLv3.Controls.Add(this.chkboxCopyLv3);
            this.panelAccessLogLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAccessLogLv3.Location = new System.Drawing.Point(455, 377);
            this.panelAccessLogLv3.Name = "panelAccessLogLv3";
            this.panelAccessLogLv3.Size = new System.Drawing.Size(83, 32);
            this.panelAccessLogLv3.TabIndex = 43;
            // 
            // chkboxCopyLv3
            // 
            this.chkboxCopyLv3.AutoSize = true;
            this.chkboxCopyLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxCopyLv3.Name = "chkboxCopyLv3";
            this.chkboxCopyLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxCopyLv3.TabIndex = 0;
            this.chkboxCopyLv3.UseVisualStyleBackColor = true;
            // 
            // panelEveLogLv3
            // 
            this.panelEveLogLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEveLogLv3.Controls.Add(this.chkboxManualRecOperationLv3);
            this.panelEveLogLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelEveLogLv3.Location = new System.Drawing.Point(455, 411);
            this.panelEveLogLv3.Name = "panelEveLogLv3";
            this.panelEveLogLv3.Size = new System.Drawing.Size(83, 32);
            this.panelEveLogLv3.TabIndex = 47;
            // 
            // chkboxManualRecOperationLv3
            // 
            this.chkboxManualRecOperationLv3.AutoSize = true;
            this.chkboxManualRecOperationLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxManualRecOperationLv3.Name = "chkboxManualRecOperationLv3";
            this.chkboxManualRecOperationLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxManualRecOperationLv3.TabIndex = 0;
            this.chkboxManualRecOperationLv3.UseVisualStyleBackColor = true;
            // 
            // panelNetWkLogLv3
            // 
            this.panelNetWkLogLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNetWkLogLv3.Controls.Add(this.chkboxPlaybackOperationLv3);
            this.panelNetWkLogLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNetWkLogLv3.Location = new System.Drawing.Point(455, 445);
            this.panelNetWkLogLv3.Name = "panelNetWkLogLv3";
            this.panelNetWkLogLv3.Size = new System.Drawing.Size(83, 32);
            this.panelNetWkLogLv3.TabIndex = 51;
            // 
            // chkboxPlaybackOperationLv3
            // 
            this.chkboxPlaybackOperationLv3.AutoSize = true;
            this.chkboxPlaybackOperationLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxPlaybackOperationLv3.Name = "chkboxPlaybackOperationLv3";
            this.chkboxPlaybackOperationLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxPlaybackOperationLv3.TabIndex = 0;
            this.chkboxPlaybackOperationLv3.UseVisualStyleBackColor = true;
            // 
            // panelAlarmResetLv3
            // 
            this.panelAlarmResetLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlarmResetLv3.Controls.Add(this.chkboxAlarmResetLv3);
            this.panelAlarmResetLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAlarmResetLv3.Location = new System.Drawing.Point(455, 275);
            this.panelAlarmResetLv3.Name = "panelAlarmResetLv3";
            this.panelAlarmResetLv3.Size = new System.Drawing.Size(83, 32);
            this.panelAlarmResetLv3.TabIndex = 31;
            // 
            // chkboxAlarmResetLv3
            // 
            this.chkboxAlarmResetLv3.AutoSize = true;
            this.chkboxAlarmResetLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxAlarmResetLv3.Name = "chkboxAlarmResetLv3";
            this.chkboxAlarmResetLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxAlarmResetLv3.TabIndex = 0;
            this.chkboxAlarmResetLv3.UseVisualStyleBackColor = true;
            // 
            // panelErrResetLv3
            // 
            this.panelErrResetLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelErrResetLv3.Controls.Add(this.chkboxErrResetLv3);
            this.panelErrResetLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelErrResetLv3.Location = new System.Drawing.Point(455, 309);
            this.panelErrResetLv3.Name = "panelErrResetLv3";
            this.panelErrResetLv3.Size = new System.Drawing.Size(83, 32);
            this.panelErrResetLv3.TabIndex = 35;
            // 
            // chkboxErrResetLv3
            // 
            this.chkboxErrResetLv3.AutoSize = true;
            this.chkboxErrResetLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxErrResetLv3.Name = "chkboxErrResetLv3";
            this.chkboxErrResetLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxErrResetLv3.TabIndex = 0;
            this.chkboxErrResetLv3.UseVisualStyleBackColor = true;
            // 
            // panelAlarmSuspendLv3
            // 
            this.panelAlarmSuspendLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlarmSuspendLv3.Controls.Add(this.chkboxAlarmSuspendLv3);
            this.panelAlarmSuspendLv3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelAlarmSuspendLv3.Location = new System.Drawing.Point(455, 343);
            this.panelAlarmSuspendLv3.Name = "panelAlarmSuspendLv3";
            this.panelAlarmSuspendLv3.Size = new System.Drawing.Size(83, 32);
            this.panelAlarmSuspendLv3.TabIndex = 39;
            // 
            // chkboxAlarmSuspendLv3
            // 
            this.chkboxAlarmSuspendLv3.AutoSize = true;
            this.chkboxAlarmSuspendLv3.Location = new System.Drawing.Point(34, 9);
            this.chkboxAlarmSuspendLv3.Name = "chkboxAlarmSuspendLv3";
            this.chkboxAlarmSuspendLv3.Size = new System.Drawing.Size(15, 14);
            this.chkboxAlarmSuspendLv3.TabIndex = 0;
            this.chkboxAlarmSuspendLv3.UseVisualStyleBackColor = true;
            // 
            // panelUsrLevelList
            // 
            this.panelUsrLevelList.Controls.Add(this.panelLevelList);
            this.panelUsrLevelList.Controls.Add(this.panelSettingLv1);
            this.panelUsrLevelList.Controls.Add(this.panelSettingLv2);
            this.panelUsrLevelList.Controls.Add(this.panelSettingLv3);
            this.panelUsrLevelList.Controls.Add(this.labelAlarmSuspend);
            this.panelUsrLevelList.Controls.Add(this.panelEasyLv1);
            this.panelUsrLevelList.Controls.Add(this.labelErrReset);
            this.panelUsrLevelList.Controls.Add(this.panelEasyLv2);
            this.panelUsrLevelList.Controls.Add(this.labelAlarmReset);
            this.panelUsrLevelList.Controls.Add(this.panelEasyLv3);
            this.panelUsrLevelList.Controls.Add(this.labelPlaybackOpe);
            this.panelUsrLevelList.Controls.Add(this.labelManualRecOpe);
            this.panelUsrLevelList.Controls.Add(this.labelCopy);
            this.panelUsrLevelList.Controls.Add(this.labelCamCtrl);
            this.panelUsrLevelList.Controls.Add(this.labelMntSetting);
            this.panelUsrLevelList.Controls.Add(this.panelSvrSettingLv1);
            this.panelUsrLevelList.Controls.Add(this.labelUsrSetting);
            this.panelUsrLevelList.Controls.Add(this.panelSvrSettingLv2);
            this.panelUsrLevelList.Controls.Add(this.labelNetWkSetting);
            this.panelUsrLevelList.Controls.Add(this.panelSvrSettingLv3);
            this.panelUsrLevelList.Controls.Add(this.labelSvrSetting);
            this.panelUsrLevelList.Controls.Add(this.panelNetWkSettingLv1);
            this.panelUsrLevelList.Controls.Add(this.labelEasy);
            this.panelUsrLevelList.Controls.Add(this.panelNetWkSettingLv2);
            this.panelUsrLevelList.Controls.Add(this.labelSetting);
            this.panelUsrLevelList.Controls.Add(this.panelNetWkSettingLv3);
            this.panelUsrLevelList.Controls.Add(this.panelUsrSettingLv1);
            this.panelUsrLevelList.Controls.Add(this.panelUsrSettingLv2);
            this.panelUsrLevelList.Controls.Add(this.panelUsrSettingLv3);
            this.panelUsrLevelList.Controls.Add(this.panelMntSettingLv1);
            this.panelUsrLevelList.Controls.Add(this.panelMntSettingLv2);
            this.panelUsrLevelList.Controls.Add(this.panelMntSettingLv3);
            this.panelUsrLevelList.Controls.Add(this.panelCamCtrlLv1);
            this.panelUsrLevelList.Controls.Add(this.panelCamCtrlLv2);
            this.panelUsrLevelList.Controls.Add(this.panelCamCtrlLv3);
            this.panelUsrLevelList.Controls.Add(this.panelAlarmSuspendLv3);
            this.panelUsrLevelList.Controls.Add(this.panelAccessLogLv1);
            this.panelUsrLevelList.Controls.Add(this.panelAlarmSuspendLv2);
            this.panelUsrLevelList.Controls.Add(this.panelAccessLogLv2);
            this.panelUsrLevelList.Controls.Add(this.panelAlarmSuspendLv1);
            this.panelUsrLevelList.Controls.Add(this.panelAccessLogLv3);
            this.panelUsrLevelList.Controls.Add(this.panelErrResetLv3);
            this.panelUsrLevelList.Controls.Add(this.panelEveLogLv1);
            this.panelUsrLevelList.Controls.Add(this.panelErrResetLv2);
            this.panelUsrLevelList.Controls.Add(this.panelEveLogLv2);
            this.panelUsrLevelList.Controls.Add(this.panelErrResetLv1);
            this.panelUsrLevelList.Controls.Add(this.panelEveLogLv3);
            this.panelUsrLevelList.Controls.Add(this.panelAlarmResetLv3);
            this.panelUsrLevelList.Controls.Add(this.panelNetWkLogLv1);
            this.panelUsrLevelList.Controls.Add(this.panelAlarmResetLv2);
            this.panelUsrLevelList.Controls.Add(this.panelNetWkLogLv2);
            this.panelUsrLevelList.Controls.Add(this.panelAlarmResetLv1);
            this.panelUsrLevelList.Controls.Add(this.panelNetWkLogLv3);
            this.panelUsrLevelList.Location = new System.Drawing.Point(18, 20);
            this.panelUsrLevelList.Name = "panelUsrLevelList";
            this.panelUsrLevelList.Size = new System.Drawing.Size(658, 503);
            this.panelUsrLevelList.TabIndex = 0;
            // 
            // PageRecUsrLevel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelUsrLevelList);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecUsrLevel";
            this.Load += new System.EventHandler(this.PageRecUsrLevel_Load);
            this.panelLevelList.ResumeLayout(false);
            this.panelSettingLv1.ResumeLayout(false);
            this.panelSettingLv1.PerformLayout();
            this.panelEasyLv1.ResumeLayout(false);
            this.panelEasyLv1.PerformLayout();
            this.panelSvrSettingLv1.ResumeLayout(false);
            this.panelSvrSettingLv1.PerformLayout();
            this.panelNetWkSettingLv1.ResumeLayout(false);
            this.panelNetWkSettingLv1.PerformLayout();
            this.panelUsrSettingLv1.ResumeLayout(false);
            this.panelUsrSettingLv1.PerformLayout();
            this.panelMntSettingLv1.ResumeLayout(false);
            this.panelMntSettingLv1.PerformLayout();
            this.panelCamCtrlLv1.ResumeLayout(false);
            this.panelCamCtrlLv1.PerformLayout();
            this.panelAccessLogLv1.ResumeLayout(false);
            this.panelAccessLogLv1.PerformLayout();
            this.panelEveLogLv1.ResumeLayout(false);
            this.panelEveLogLv1.PerformLayout();
            this.panelNetWkLogLv1.ResumeLayout(false);
            this.panelNetWkLogLv1.PerformLayout();
            this.panelAlarmResetLv1.ResumeLayout(false);
            this.panelAlarmResetLv1.PerformLayout();
            this.panelErrResetLv1.ResumeLayout(false);
            this.panelErrResetLv1.PerformLayout();
            this.panelAlarmSuspendLv1.ResumeLayout(false);
            this.panelAlarmSuspendLv1.PerformLayout();
            this.panelSettingLv2.ResumeLayout(false);
            this.panelSettingLv2.PerformLayout();
            this.panelEasyLv2.ResumeLayout(false);
            this.panelEasyLv2.PerformLayout();
            this.panelSvrSettingLv2.ResumeLayout(false);
            this.panelSvrSettingLv2.PerformLayout();
            this.panelNetWkSettingLv2.ResumeLayout(false);
            this.panelNetWkSettingLv2.PerformLayout();
            this.panelUsrSettingLv2.ResumeLayout(false);
            this.panelUsrSettingLv2.PerformLayout();
            this.panelMntSettingLv2.ResumeLayout(false);
            this.panelMntSettingLv2.PerformLayout();
            this.panelCamCtrlLv2.ResumeLayout(false);
            this.panelCamCtrlLv2.PerformLayout();
            this.panelAccessLogLv2.ResumeLayout(false);
            this.panelAccessLogLv2.PerformLayout();
            this.panelEveLogLv2.ResumeLayout(false);
            this.panelEveLogLv2.PerformLayout();
            this.panelNetWkLogLv2.ResumeLayout(false);
            this.panelNetWkLogLv2.PerformLayout();
            this.panelAlarmResetLv2.ResumeLayout(false);
            this.panelAlarmResetLv2.PerformLayout();
            this.panelErrResetLv2.ResumeLayout(false);
            this.panelErrResetLv2.PerformLayout();
            this.panelAlarmSuspendLv2.ResumeLayout(false);
            this.panelAlarmSuspendLv2.PerformLayout();
            this.panelSettingLv3.ResumeLayout(false);
            this.panelSettingLv3.PerformLayout();
            this.panelEasyLv3.ResumeLayout(false);
            this.panelEasyLv3.PerformLayout();
            this.panelSvrSettingLv3.ResumeLayout(false);
            this.panelSvrSettingLv3.PerformLayout();
            this.panelNetWkSettingLv3.ResumeLayout(false);
            this.panelNetWkSettingLv3.PerformLayout();
            this.panelUsrSettingLv3.ResumeLayout(false);
            this.panelUsrSettingLv3.PerformLayout();
            this.panelMntSettingLv3.ResumeLayout(false);
            this.panelMntSettingLv3.PerformLayout();
            this.panelCamCtrlLv3.ResumeLayout(false);
            this.panelCamCtrlLv3.PerformLayout();
            this.panelAccessLogLv3.ResumeLayout(false);
            this.panelAccessLogLv3.PerformLayout();
            this.panelEveLogLv3.ResumeLayout(false);
            this.panelEveLogLv3.PerformLayout();
            this.panelNetWkLogLv3.ResumeLayout(false);
            this.panelNetWkLogLv3.PerformLayout();
            this.panelAlarmResetLv3.ResumeLayout(false);
            this.panelAlarmResetLv3.PerformLayout();
            this.panelErrResetLv3.ResumeLayout(false);
            this.panelErrResetLv3.PerformLayout();
            this.panelAlarmSuspendLv3.ResumeLayout(false);
            this.panelAlarmSuspendLv3.PerformLayout();
            this.panelUsrLevelList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelLevelList;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelLv1;
        private System.Windows.Forms.Label labelLv2;
        private System.Windows.Forms.Label labelLv3;
        private System.Windows.Forms.Panel panelSettingLv1;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.CheckBox chkboxSettingLv1;
        private System.Windows.Forms.Panel panelEasyLv1;
        private System.Windows.Forms.CheckBox chkboxEasyLv1;
        private System.Windows.Forms.Panel panelSvrSettingLv1;
        private System.Windows.Forms.CheckBox chkboxSvrSettingLv1;
        private System.Windows.Forms.Panel panelNetWkSettingLv1;
        private System.Windows.Forms.CheckBox chkboxNetWkSettingLv1;
        private System.Windows.Forms.Panel panelUsrSettingLv1;
        private System.Windows.Forms.CheckBox chkboxUsrSettingLv1;
        private System.Windows.Forms.Panel panelMntSettingLv1;
        private System.Windows.Forms.CheckBox chkboxMntSettingLv1;
        private System.Windows.Forms.Panel panelCamCtrlLv1;
        private System.Windows.Forms.CheckBox chkboxCamCtrlLv1;
        private System.Windows.Forms.Panel panelAccessLogLv1;
        private System.Windows.Forms.CheckBox chkboxCopyLv1;
        private System.Windows.Forms.Panel panelEveLogLv1;
        private System.Windows.Forms.CheckBox chkboxManualRecOperationLv1;
        private System.Windows.Forms.Panel panelNetWkLogLv1;
        private System.Windows.Forms.CheckBox chkboxPlaybackOperationLv1;
        private System.Windows.Forms.Panel panelAlarmResetLv1;
        private System.Windows.Forms.CheckBox chkboxAlarmResetLv1;
        private System.Windows.Forms.Panel panelErrResetLv1;
        private System.Windows.Forms.CheckBox chkboxErrResetLv1;
        private System.Windows.Forms.Panel panelAlarmSuspendLv1;
        private System.Windows.Forms.CheckBox chkboxAlarmSuspendLv1;
        private System.Windows.Forms.Label labelEasy;
        private System.Windows.Forms.Label labelSvrSetting;
        private System.Windows.Forms.Label labelNetWkSetting;
        private System.Windows.Forms.Label labelUsrSetting;
        private System.Windows.Forms.Label labelMntSetting;
        private System.Windows.Forms.Label labelCamCtrl;
        private System.Windows.Forms.Label labelCopy;
        private System.Windows.Forms.Label labelManualRecOpe;
        private System.Windows.Forms.Label labelPlaybackOpe;
        private System.Windows.Forms.Label labelAlarmReset;
        private System.Windows.Forms.Label labelErrReset;
        private System.Windows.Forms.Label labelAlarmSuspend;
        private System.Windows.Forms.Panel panelSettingLv2;
        private System.Windows.Forms.CheckBox chkboxSettingLv2;
        private System.Windows.Forms.Panel panelEasyLv2;
        private System.Windows.Forms.CheckBox chkboxEasyLv2;
        private System.Windows.Forms.Panel panelSvrSettingLv2;
        private System.Windows.Forms.CheckBox chkboxSvrSettingLv2;
        private System.Windows.Forms.Panel panelNetWkSettingLv2;
        private System.Windows.Forms.CheckBox chkboxNetWkSettingLv2;
        private System.Windows.Forms.Panel panelUsrSettingLv2;
        private System.Windows.Forms.CheckBox chkboxUsrSettingLv2;
        private System.Windows.Forms.Panel panelMntSettingLv2;
        private System.Windows.Forms.CheckBox chkboxMntSettingLv2;
        private System.Windows.Forms.Panel panelCamCtrlLv2;
        private System.Windows.Forms.CheckBox chkboxCamCtrlLv2;
        private System.Windows.Forms.Panel panelAccessLogLv2;
        private System.Windows.Forms.CheckBox chkboxCopyLv2;
        private System.Windows.Forms.Panel panelEveLogLv2;
        private System.Windows.Forms.CheckBox chkboxManualRecOperationLv2;
        private System.Windows.Forms.Panel panelNetWkLogLv2;
        private System.Windows.Forms.CheckBox chkboxPlaybackOperationLv2;
        private System.Windows.Forms.Panel panelAlarmResetLv2;
        private System.Windows.Forms.CheckBox chkboxAlarmResetLv2;
        private System.Windows.Forms.Panel panelErrResetLv2;
        private System.Windows.Forms.CheckBox chkboxErrResetLv2;
        private System.Windows.Forms.Panel panelAlarmSuspendLv2;
        private System.Windows.Forms.CheckBox chkboxAlarmSuspendLv2;
        private System.Windows.Forms.Panel panelSettingLv3;
        private System.Windows.Forms.CheckBox chkboxSettingLv3;
        private System.Windows.Forms.Panel panelEasyLv3;
        private System.Windows.Forms.CheckBox chkboxEasyLv3;
        private System.Windows.Forms.Panel panelSvrSettingLv3;
        private System.Windows.Forms.CheckBox chkboxSvrSettingLv3;
        private System.Windows.Forms.Panel panelNetWkSettingLv3;
        private System.Windows.Forms.CheckBox chkboxNetWkSettingLv3;
        private System.Windows.Forms.Panel panelUsrSettingLv3;
        private System.Windows.Forms.CheckBox chkboxUsrSettingLv3;
        private System.Windows.Forms.Panel panelMntSettingLv3;
        private System.Windows.Forms.CheckBox chkboxMntSettingLv3;
        private System.Windows.Forms.Panel panelCamCtrlLv3;
        private System.Windows.Forms.CheckBox chkboxCamCtrlLv3;
        private System.Windows.Forms.Panel panelAccessLogLv3;
        private System.Windows.Forms.CheckBox chkboxCopyLv3;
        private System.Windows.Forms.Panel panelEveLogLv3;
        private System.Windows.Forms.CheckBox chkboxManualRecOperationLv3;
        private System.Windows.Forms.Panel panelNetWkLogLv3;
        private System.Windows.Forms.CheckBox chkboxPlaybackOperationLv3;
        private System.Windows.Forms.Panel panelAlarmResetLv3;
        private System.Windows.Forms.CheckBox chkboxAlarmResetLv3;
        private System.Windows.Forms.Panel panelErrResetLv3;
        private System.Windows.Forms.CheckBox chkboxErrResetLv3;
        private System.Windows.Forms.Panel panelAlarmSuspendLv3;
        private System.Windows.Forms.CheckBox chkboxAlarmSuspendLv3;
        private System.Windows.Forms.Panel panelUsrLevelList;
    }
}
