/*
 * Edits a static route table with one row per entry of the destination array and three
 * dotted-decimal columns: destination, subnet mask and gateway. The constructor loads the current
 * byte values from the given RecProperties into a grid of text boxes. The save handler checks
 * every cell before writing any, then writes only the cells whose bytes differ and marks the
 * record changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// スタティックルートの設定（宛先・サブネットマスク・ゲートウェイの表）。
    /// 渡された設定データを、保存ボタンで直接書き換える。
    /// </summary>
    public class StaticRootForm : CommonForm
    {
        private enum PropIds
        {
            Destination = 260,
            SubnetMask = 261,
            Gateway = 262,
        }

        private enum WordIds
        {
            StaticRoot = 2271023,
            IpAdr = 2271010,
            SubnetMask = 2271011,
            Gateway = 2271012,
            Save = 3000003,
            Cancel = 10200041,
        }

        private readonly RecProperties m_propRec;
        private TextBoxExt[,] m_txtIp;
        private Button btnSave;
        private Button btnCancel;
        private int m_rowCount;

        public StaticRootForm(RecProperties propRec)
        {
            m_propRec = propRec;
            // This must run before InitializeComponent, which sizes the grid and the form from
            // m_rowCount. All three columns use the destination array's row count.
            m_propRec.GetArrayLength((int)PropIds.Destination, ref m_rowCount);
            InitializeComponent();
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.StaticRoot);
            int[] ids = { (int)PropIds.Destination, (int)PropIds.SubnetMask, (int)PropIds.Gateway };
            for (int row = 0; row < m_rowCount; row++)
            {
                for (int col = 0; col < ids.Length; col++)
                {
                    byte[] ip = null;
                    m_propRec.GetValue(ids[col], row, ref ip);
                    m_txtIp[row, col].Text = (null == ip) ? string.Empty : string.Join(".", Array.ConvertAll(ip, b => b.ToString()));
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int[] ids = { (int)PropIds.Destination, (int)PropIds.SubnetMask, (int)PropIds.Gateway };
            byte[][,] values = new byte[m_rowCount][,];
            // Validation pass: the first bad cell gets the error and ends the save before a single
            // value is written.
            for (int row = 0; row < m_rowCount; row++)
            {
                for (int col = 0; col < ids.Length; col++)
                {
                    string[] parts = m_txtIp[row, col].Text.Split('.');
                    byte[] ip = new byte[4];
                    bool ok = (4 == parts.Length);
                    for (int i = 0; ok && i < 4; i++)
                    {
                        ok = Byte.TryParse(parts[i], out ip[i]);
                    }
                    if (!ok || 0 != m_propRec.CheckValue(ids[col], row, ip))
                    {
                        CommonControl.Error(this, m_txtIp[row, col], 18);
                        return;
                    }
                }
            }
            for (int row = 0; row < m_rowCount; row++)
            {
                for (int col = 0; col < ids.Length; col++)
                {
                    // This cannot throw, because the validation pass accepted this same text.
                    byte[] ip = Array.ConvertAll(m_txtIp[row, col].Text.Split('.'), s => Byte.Parse(s));
                    byte[] now = null;
                    m_propRec.GetValue(ids[col], row, ref now);
                    // IsChanged is set only when a cell really differs or had no stored value.
                    if (null == now || !System.Linq.Enumerable.SequenceEqual(now, ip))
                    {
                        m_propRec.SetValue(ids[col], row, ip);
                        m_propRec.IsChanged = true;
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Rows sit 28 pixels apart from y 36, and the buttons go at 48 + rows*28, so 4 rows put
        /// them at y 160 in a client area 200 high. MaxLength 15 fits 255.255.255.255. Save closes
        /// only through btnSave_Click, while Cancel closes through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int[] words = { (int)WordIds.IpAdr, (int)WordIds.SubnetMask, (int)WordIds.Gateway };
            for (int col = 0; col < words.Length; col++)
            {
                Label header = new Label();
                header.Location = new Point(48 + col * 150, 12);
                header.Size = new Size(140, 18);
                header.ForeColor = Color.White;
                header.Text = MainApp.WordCtrl.GetWord(words[col]);
                this.Controls.Add(header);
            }
            m_txtIp = new TextBoxExt[m_rowCount, words.Length];
            for (int row = 0; row < m_rowCount; row++)
            {
                Label no = new Label();
                no.Location = new Point(12, 38 + row * 28);
                no.Size = new Size(30, 18);
                no.ForeColor = Color.White;
                no.Text = (row + 1).ToString();
                this.Controls.Add(no);
                for (int col = 0; col < words.Length; col++)
                {
                    m_txtIp[row, col] = new TextBoxExt();
                    m_txtIp[row, col].Location = new Point(48 + col * 150, 36 + row * 28);
                    m_txtIp[row, col].Size = new Size(140, 20);
                    m_txtIp[row, col].MaxLength = 15;
                    m_txtIp[row, col].SetInputMode(TextBoxExt.InputModes.Numeric, ".");
                    this.Controls.Add(m_txtIp[row, col]);
                }
            }
            int bottom = 48 + m_rowCount * 28;
            btnSave = new Button();
            btnSave.Location = new Point(306, bottom);
            btnSave.Size = new Size(88, 26);
            btnSave.BackColor = SystemColors.Control;
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnSave.Click += new EventHandler(this.btnSave_Click);
            btnCancel = new Button();
            btnCancel.Location = new Point(400, bottom);
            btnCancel.Size = new Size(88, 26);
            btnCancel.BackColor = SystemColors.Control;
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btnSave);
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(500, bottom + 40);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "StaticRootForm";
            this.ResumeLayout(false);
        }
    }
}
