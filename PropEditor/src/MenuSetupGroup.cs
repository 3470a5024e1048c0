/*
 * Left-hand menu that builds one button per word id, stacks the buttons vertically and highlights
 * the selected one. A click asks the owning MainForm to switch pages through ChangeSelectMenu. The
 * highlight moves only when that call returns true, so a refused switch leaves the previous button
 * marked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 左側のメニュー。メニュー文言ごとにボタンを1つ並べ、押されたメニューを設定画面に表示させる。
    /// </summary>
    public class MenuSetupGroup : UserControl
    {
        private Button[] m_menuButtons;
        /// <summary>
        /// Starts at 0, so the first button is highlighted before any click. With no word ids,
        /// ShowSelected has nothing to paint.
        /// </summary>
        private int m_selected = 0;

        public MenuSetupGroup(int[] menuWordIds)
        {
            this.Size = new Size(256, 593);
            this.BackColor = Color.FromArgb(65, 97, 131);
            int count = (null == menuWordIds) ? 0 : menuWordIds.Length;
            m_menuButtons = new Button[count];
            for (int i = 0; i < count; i++)
            {
                Button btn = new Button();
                // Button i sits at y = 8 + 40i, so the third button (i = 2) is at y = 88. Its
                // 34-pixel height leaves a 6-pixel gap.
                btn.Location = new Point(16, 8 + i * 40);
                btn.Size = new Size(224, 34);
                btn.Text = MainApp.WordCtrl.GetWord(menuWordIds[i]);
                // Tag holds the menu position that btnMenu_Click passes to ChangeSelectMenu.
                btn.Tag = i;
                btn.BackColor = SystemColors.Control;
                btn.Click += new EventHandler(this.btnMenu_Click);
                m_menuButtons[i] = btn;
                this.Controls.Add(btn);
            }
            ShowSelected();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            int index = (int)((Button)sender).Tag;
            MainForm owner = this.FindForm() as MainForm;
            if (null == owner || !owner.ChangeSelectMenu(index))
            {
                return;
            }
            m_selected = index;
            ShowSelected();
        }

        private void ShowSelected()
        {
            for (int i = 0; i < m_menuButtons.Length; i++)
            {
                m_menuButtons[i].BackColor = (i == m_selected) ? Color.LightSteelBlue : SystemColors.Control;
            }
        }
    }
}
