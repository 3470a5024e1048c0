using System;
using System.Windows.Forms;
using Lorvolin.Bus.Utility;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	partial class PageRecUsrUser
	{
		/*------------------------------------------------------------------*/
		/* 定数宣言                                                         */
		/*------------------------------------------------------------------*/
		/// <summary>
		/// 画面表示時のサイズ
		/// </summary>
		protected enum FormSize
		{
			Dummy = 0,
			Height = 499,
			Width = 714,
		}

		/// <summary>
		/// リストGridのサイズ
		/// </summary>
		protected enum ListViewSize
		{
			Dummy = 0,
			No = 50,
			UserName = 255,
			Level = 255,
		}

		/// <summary>
		/// List_Gridの列番号
		/// </summary>
		protected enum ListViewColNo
		{
			No,
			UserName,
			Level,
		}

		/// <summary>
		/// 表示文字列の word ID
		/// </summary>
		protected enum WordIds
		{
			Dummy = 0,
			/// <summary>ユーザー設定</summary>
			SetUsr = 2282001,
			/// <summary>追加</summary>
			Add = 3000004,
			/// <summary>編集</summary>
			Edit = 3000005,
			/// <summary>削除</summary>
			Del = 3000006,
			/// <summary>No</summary>
			ListViewNo = 2212010,
			/// <summary>ユーザー名</summary>
			ListUserName = 11610002,
			/// <summary>認証レベル</summary>
			ListLevel = 11610005,
		}
		/*------------------------------------------------------------------*/
		/* フィールド                                                       */
		/*------------------------------------------------------------------*/
		protected int m_nMaxUserCnt;					// 上限ユーザー数
		protected int m_nAdminCnt;						// 管理者の登録アカウント数
		protected int m_ListCnt;						// 表示中のユーザー数
		protected int m_nMaxCamTblCnt;					// カメラテーブルの数
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panelSetUsr = new System.Windows.Forms.Panel();
			this.labelListNum = new System.Windows.Forms.Label();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.lstVwSetUsr = new System.Windows.Forms.ListView();
			this.labelSetUsr = new System.Windows.Forms.Label();
			this.panelSetUsr.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSetUsr
			// 
			this.panelSetUsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelSetUsr.Controls.Add(this.labelListNum);
			this.panelSetUsr.Controls.Add(this.btnDel);
			this.panelSetUsr.Controls.Add(this.btnEdit);
			this.panelSetUsr.Controls.Add(this.btnAdd);
			this.panelSetUsr.Controls.Add(this.lstVwSetUsr);
			this.panelSetUsr.Controls.Add(this.labelSetUsr);
			this.panelSetUsr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.panelSetUsr.Location = new System.Drawing.Point(18, 20);
			this.panelSetUsr.Name = "panelSetUsr";
			this.panelSetUsr.Size = new System.Drawing.Size(675, 521);
			this.panelSetUsr.TabIndex = 1;
			// 
			// labelListNum
			// 
			this.labelListNum.AutoSize = true;
			this.labelListNum.Location = new System.Drawing.Point(15, 499);
			this.labelListNum.Name = "labelListNum";
			this.labelListNum.Size = new System.Drawing.Size(43, 13);
			this.labelListNum.TabIndex = 33;
			this.labelListNum.Text = "0 / 64";
			// 
			// btnDel
			// 
			this.btnDel.BackColor = System.Drawing.SystemColors.Control;
			this.btnDel.Location = new System.Drawing.Point(589, 128);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 4;
			this.btnDel.Text = "削除";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btnEdit.Location = new System.Drawing.Point(589, 83);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "編集";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.Location = new System.Drawing.Point(589, 40);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "追加";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// lstVwSetUsr
			// 
			this.lstVwSetUsr.FullRowSelect = true;
			this.lstVwSetUsr.HideSelection = false;
			this.lstVwSetUsr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstVwSetUsr.Location = new System.Drawing.Point(15, 40);
			this.lstVwSetUsr.Name = "lstVwSetUsr";
			this.lstVwSetUsr.Size = new System.Drawing.Size(564, 456);
			this.lstVwSetUsr.TabIndex = 1;
			this.lstVwSetUsr.UseCompatibleStateImageBehavior = false;
			this.lstVwSetUsr.View = System.Windows.Forms.View.Details;
			this.lstVwSetUsr.SelectedIndexChanged += new System.EventHandler(this.lstVwSetUsr_SelectedIndexChanged);
			// 
			// labelSetUsr
			// 
			this.labelSetUsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelSetUsr.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSetUsr.ForeColor = System.Drawing.Color.White;
			this.labelSetUsr.Location = new System.Drawing.Point(0, 0);
			this.labelSetUsr.Name = "labelSetUsr";
			this.labelSetUsr.Padding = new Padding(5, 0, 5, 0);
			this.labelSetUsr.Size = new System.Drawing.Size(675, 32);
			this.labelSetUsr.TabIndex = 34;
			this.labelSetUsr.Text = "ユーザー設定";
			this.labelSetUsr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecUsrUser
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.Controls.Add(this.panelSetUsr);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecUsrUser";
			this.Load += new System.EventHandler(this.PageRecUsrUser_Load);
			this.panelSetUsr.ResumeLayout(false);
			this.panelSetUsr.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelSetUsr;
		private System.Windows.Forms.Label labelListNum;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ListView lstVwSetUsr;
		private System.Windows.Forms.Label labelSetUsr;
	}
}
