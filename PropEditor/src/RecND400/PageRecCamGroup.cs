/*
 * Edits the camera group names as a grid of labelled text rows, one per element of the group name
 * array. InitializeComponent sizes m_groupSetting from that array length and builds the rows. The
 * Load handler fills each row from MainApp.PropRec. SaveProperties checks every name before
 * writing any, so one bad name leaves all names unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// カメラ グループ設定（ND400）。グループごとの名前を一覧で設定する（一行は GroupSetInfo）。
    /// </summary>
    public class PageRecCamGroup : CommonPageSetup
    {
        // グループ名の項目 id（添字はグループ番号 - 1。カメラ登録のグループ 192 の値 1～ に対応）
        private const int GroupNameId = 199;

        private enum WordIds
        {
            Group = 2251007,        // グループ
        }

        private GroupSetInfo[] m_groupSetting;

        public PageRecCamGroup()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.PageRecCamGroup_Load);
        }

        private void PageRecCamGroup_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < m_groupSetting.Length; i++)
            {
                string name = string.Empty;
                CommonControl.SetTextProperty(GroupNameId, m_groupSetting[i].ComboGrp);
                MainApp.PropRec.GetValue(GroupNameId, i, ref name);
                m_groupSetting[i].ComboGrp.Text = name;
            }
        }

        public override bool SaveProperties()
        {
            for (int i = 0; i < m_groupSetting.Length; i++)
            {
                int err = MainApp.PropRec.CheckValue(GroupNameId, i, m_groupSetting[i].ComboGrp.Text);
                if (0 != err)
                {
                    CommonControl.Error(this, m_groupSetting[i].ComboGrp, err);
                    return false;
                }
            }
            for (int i = 0; i < m_groupSetting.Length; i++)
            {
                string now = string.Empty;
                MainApp.PropRec.GetValue(GroupNameId, i, ref now);
                if (now != m_groupSetting[i].ComboGrp.Text)
                {
                    MainApp.PropRec.SetValue(GroupNameId, i, m_groupSetting[i].ComboGrp.Text);
                    MainApp.PropRec.IsChanged = true;
                }
            }
            return true;
        }

        #region 画面の構成
        /// <summary>
        /// Rows fill eight to a column: index i goes to column i / 8 and row i % 8. For example, i
        /// = 9 lands at x 358, y 52, and its label reads the group word followed by 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int count = 0;
            MainApp.PropRec.GetArrayLength(GroupNameId, ref count);
            m_groupSetting = new GroupSetInfo[count];
            string caption = MainApp.WordCtrl.GetWord((int)WordIds.Group);
            for (int i = 0; i < count; i++)
            {
                // 2 列に並べる
                Panel panelBase = new Panel();
                panelBase.Location = new Point(18 + (i / 8) * 340, 18 + (i % 8) * 34);
                panelBase.Size = new Size(335, 32);
                panelBase.BackColor = Color.FromArgb(196, 213, 233);
                LabelExt labelGrp = new LabelExt();
                labelGrp.BackColor = Color.FromArgb(35, 63, 96);
                labelGrp.ForeColor = Color.White;
                labelGrp.Dock = DockStyle.Left;
                labelGrp.Size = new Size(110, 32);
                labelGrp.Padding = new Padding(5, 0, 5, 0);
                labelGrp.TextAlign = ContentAlignment.MiddleLeft;
                labelGrp.Text = caption + " " + (i + 1).ToString();
                Panel panelGrp = new Panel();
                panelGrp.Location = new Point(115, 5);
                panelGrp.Size = new Size(215, 22);
                TextBoxExt txtName = new TextBoxExt();
                txtName.Dock = DockStyle.Fill;
                panelGrp.Controls.Add(txtName);
                panelBase.Controls.Add(panelGrp);
                panelBase.Controls.Add(labelGrp);
                this.Controls.Add(panelBase);
                m_groupSetting[i] = new GroupSetInfo(panelBase, labelGrp, panelGrp, txtName);
            }
            this.Name = "PageRecCamGroup";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
