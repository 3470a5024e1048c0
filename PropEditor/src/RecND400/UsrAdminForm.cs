/*
 * A dialog for one administrator record, with text fields for the name and the password and its
 * confirmation, and dropdowns for level, priority and start monitor. It also shows a paged table
 * of 16 read-only per-camera partition values. The constructor sets the label text and wires the
 * four page links. The Load handler fills the dropdowns, builds the 4×4 grid by cloning template
 * controls, and hides page links beyond the available page count. Clicking a link sets m_AdmineNo
 * and redraws the links and the grid. Save validates the input in a fixed order and copies the
 * values into base-class fields only when every check passes.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    using Lorvolin.Bus.AdminConsole.AcForms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UsrAdminForm : UsrBasicForm
    {
        /// <summary>
        /// Zero-based index of the page the grid currently shows. It defaults to 0, so the first
        /// page appears on load. Afterwards it is set only from the clicked link's Tag.
        /// </summary>
        private int m_AdmineNo;
        private IContainer components;

        public UsrAdminForm()
        {
            this.InitializeComponent();
            this.labelAdminName.Text = MainApp.WordCtrl.GetWord(2282008);
            this.labelPassword.Text = MainApp.WordCtrl.GetWord(2283007);
            this.labelChangePass.Text = MainApp.WordCtrl.GetWord(2282009);
            this.labelLevel.Text = MainApp.WordCtrl.GetWord(2282004);
            this.labelPriority.Text = MainApp.WordCtrl.GetWord(2282005);
            this.labelStartMonitor.Text = MainApp.WordCtrl.GetWord(2282006);
            this.btnSave.Text = MainApp.WordCtrl.GetWord(3000003);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord(10200041);
            this.labelCamNo.Text = MainApp.WordCtrl.GetWord(2000129);
            this.labelCamPartition.Text = MainApp.WordCtrl.GetWord(2282007);
            this.panelCamPartition.Visible = false;
            int dim = 0;
            MainApp.PropRec.GetArrayLength(0x164, ref dim);
            this.m_camPart = new int[dim];
            // The array position of each link is stored as its Tag. The click handler reads it
            // back to pick the page, so m_pageLinks, Tag values and page indexes must stay
            // aligned.
            LinkLabel[] pageLinks = new LinkLabel[] { this.linkLabelPage1, this.linkLabelPage2, this.linkLabelPage3, this.linkLabelPage4 };
            this.m_pageLinks = pageLinks;
            for (int i = 0; i < this.m_pageLinks.Length; i++)
            {
                this.m_pageLinks[i].LinkClicked += new LinkLabelLinkClickedEventHandler(this.m_AdmineNo_LinkClick);
                this.m_pageLinks[i].Tag = i;
            }
            // Save starts disabled, so the form only closes with OK if something else enables this
            // button.
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// The checks run in order: name value, name uniqueness, password value, confirmation
        /// match, start monitor. The first failure reports its error and stops, leaving
        /// DialogResult unset so the dialog stays open. CheckValue returning 0 means the value
        /// passed.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            int retCode = 0;
            retCode = MainApp.PropRec.CheckValue(0x14e, this.txtAdminName.Text);
            if (retCode != 0)
            {
                PropEditor.CommonControl.Error(this, this.txtAdminName, retCode);
            }
            else if (!this.CheckDuplication())
            {
                PropEditor.CommonControl.ShowErrMsgBox(this, 3011015, 3011016);
                this.txtAdminName.Focus();
            }
            else
            {
                retCode = MainApp.PropRec.CheckValue(0x14f, this.txtPassword.Text);
                if (retCode != 0)
                {
                    PropEditor.CommonControl.Error(this, this.txtPassword, retCode);
                }
                else if (this.txtPassword.Text != this.txtChangePass.Text)
                {
                    // This is an exact string comparison between the password and confirmation
                    // fields; any difference, including case, blocks saving.
                    PropEditor.CommonControl.ShowErrMsgBox(this, 12700031, 12700039);
                }
                else
                {
                    retCode = MainApp.PropRec.CheckValue(0x152, this.comboStartMonitor.GetInternalVal());
                    if (retCode != 0)
                    {
                        PropEditor.CommonControl.Error(this, this.comboStartMonitor, retCode);
                    }
                    else
                    {
                        // The base fields are written only after all checks pass, so a cancelled
                        // or failed save leaves the caller's values untouched.
                        this.m_StartMonitor = this.comboStartMonitor.GetInternalVal();
                        this.m_Priority = this.comboPriority.GetInternalVal();
                        this.m_Level = this.comboLevel.GetInternalVal();
                        this.m_AdminName = this.txtAdminName.Text;
                        this.m_Password = this.txtPassword.Text;
                        this.m_ChangePass = this.txtChangePass.Text;
                        base.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false as soon as a non-empty slot holds a name exactly equal to the entered
        /// name, and true otherwise. Empty slots are skipped, and a zero array length also yields
        /// true.
        /// </summary>
        private bool CheckDuplication()
        {
            string strUnitName = null;
            int arrayLength = 0;
            bool empty = false;
            MainApp.PropRec.GetArrayLength(0x163, ref arrayLength);
            for (int i = 0; i < arrayLength; i++)
            {
                MainApp.PropRec.IsEmpty(0x163, i, ref empty);
                if (!empty)
                {
                    // The name is read from a different property ID than the one checked for
                    // emptiness, at the same slot index.
                    MainApp.PropRec.GetValue(0x158, i, ref strUnitName);
                    if (this.txtAdminName.Text == strUnitName)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Refreshes the page-dependent labels and the link states. Camera label text comes from
        /// word ID 2000129 plus m_AdmineNo*16 plus the slot index; for example, page 1, slot 5 uses
        /// 2000129 + 21.
        /// </summary>
        private void ChangeItemPage()
        {
            for (int camIndex = 0; camIndex < base.m_userSetting.Length; camIndex++)
            {
                int wordOffset = (this.m_AdmineNo * 0x10) + camIndex;
                base.m_userSetting[camIndex].LabelCamIndex.Text = MainApp.WordCtrl.GetWord(2000129 + wordOffset);
            }
            // Every link is re-enabled first, then the current page's links are disabled and lose
            // their underline. Exactly one page therefore appears inactive as the current one.
            for (int j = 0; j < this.m_pageLinks.Length; j++)
            {
                for (int k = 0; k < this.m_pageLinks[j].Links.Count; k++)
                {
                    this.m_pageLinks[j].Links[k].Enabled = true;
                }
                this.m_pageLinks[j].LinkBehavior = LinkBehavior.SystemDefault;
            }
            for (int i = 0; i < this.m_pageLinks[this.m_AdmineNo].Links.Count; i++)
            {
                this.m_pageLinks[this.m_AdmineNo].Links[i].Enabled = false;
            }
            this.m_pageLinks[this.m_AdmineNo].LinkBehavior = LinkBehavior.NeverUnderline;
        }

        /// <summary>
        /// Loads the 16 partition values for the current page from the flat array at index
        /// m_AdmineNo*16 + i; for example, page 2, slot 3 reads index 35.
        /// </summary>
        private void DisplayPage()
        {
            for (int i = 0; i < base.m_userSetting.Length; i++)
            {
                int dataValue = 0;
                MainApp.PropRec.GetValue(0x153, (this.m_AdmineNo * base.m_userSetting.Length) + i, ref dataValue);
                base.m_userSetting[i].ComboCamCtrl.SetInternalVal(dataValue);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        private void m_AdmineNo_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel linkLabel = (LinkLabel) sender;
            // This unboxes the int stored in Tag by the constructor; a Tag of another type would
            // make the cast throw.
            this.m_AdmineNo = (int) linkLabel.Tag;
            // ChangeItemPage runs before DisplayPage so the labels and link states match the page
            // whose values are then loaded.
            this.ChangeItemPage();
            this.DisplayPage();
        }

        protected override void UsrUserForm_Load(object sender, EventArgs e)
        {
            // option starts as null, so each loop relies on GetOption assigning an array before
            // option.Length is read.
            int[] option = null;
            // The grid holder must exist with 16 slots before ChangeItemPage and DisplayPage,
            // which both loop over its Length.
            base.m_userSetting = new UserAdminSetInfo[0x10];
            PropEditor.CommonControl.SetTextProperty(0x14e, this.txtAdminName);
            PropEditor.CommonControl.SetTextProperty(0x14f, this.txtPassword);
            PropEditor.CommonControl.SetTextProperty(0x14f, this.txtChangePass);
            int infoID = 0x150;
            MainApp.PropRec.GetOption(infoID, ref option);
            for (int i = 0; i < option.Length; i++)
            {
                this.comboLevel.Add(option[i], MainApp.PropRec.GetString(infoID, option[i]));
            }
            infoID = 0x151;
            MainApp.PropRec.GetOption(infoID, ref option);
            for (int j = 0; j < option.Length; j++)
            {
                this.comboPriority.Add(option[j], MainApp.PropRec.GetString(infoID, option[j]));
            }
            infoID = 0x152;
            MainApp.PropRec.GetOption(infoID, ref option);
            for (int k = 0; k < option.Length; k++)
            {
                this.comboStartMonitor.Add(option[k], MainApp.PropRec.GetString(infoID, option[k]));
            }
            infoID = 0x153;
            MainApp.PropRec.GetOption(infoID, ref option);
            for (int m = 0; m < option.Length; m++)
            {
                this.comboCamPartition.Add(option[m], MainApp.PropRec.GetString(infoID, option[m]));
            }
            this.comboLevel.Enabled = false;
            this.comboPriority.Enabled = false;
            // Panels are placed by column and row from the template panel's position. x is
            // column*width plus the template X, and y is row*(height+2) plus the template Y. Slots
            // are numbered column-major, so column 1, row 0 is slot 4.
            for (int column = 0; column < 4; column++)
            {
                for (int row = 0; row < 4; row++)
                {
                    Panel panel = new Panel();
                    panel.Location = new Point((column * this.panelCamPartition.Width) + this.panelCamPartition.Location.X, (row * (this.panelCamPartition.Height + 2)) + this.panelCamPartition.Location.Y);
                    panel.Size = this.panelCamPartition.Size;
                    panel.BorderStyle = this.panelCamPartition.BorderStyle;
                    LabelExt item = this.labelCamNo.Clone();
                    ComboBoxExt combo = this.comboCamPartition.Clone();
                    // Clones are disabled, so the grid only displays values.
                    combo.Enabled = false;
                    panel.Controls.Add(item);
                    panel.Controls.Add(combo);
                    this.panelCamPartitionTbl.Controls.Add(panel);
                    base.m_userSetting[(column * 4) + row] = new UserAdminSetInfo(panel, item, combo);
                }
            }
            int arrayLength = 0;
            MainApp.PropRec.GetArrayLength(0x157, ref arrayLength);
            // Each page holds 16 entries. For example, an array length of 40 gives 2 pages: links
            // 0 and 1 stay visible, the link panel widens to link 1's right edge, and links 2 and
            // 3 are hidden.
            int pageCount = arrayLength / 0x10;
            for (int i = 0; i < this.m_pageLinks.Length; i++)
            {
                if (i < pageCount)
                {
                    this.panelPageLink.Size = new Size(this.m_pageLinks[i].Location.X + this.m_pageLinks[i].Size.Width, this.panelPageLink.Size.Height);
                }
                else
                {
                    this.m_pageLinks[i].Visible = false;
                }
            }
            // Centres the link panel horizontally under the grid table, at table width/2 minus
            // panel width/2.
            this.panelPageLink.Location = new Point((this.panelCamPartitionTbl.Size.Width / 2) - (this.panelPageLink.Size.Width / 2), this.panelPageLink.Location.Y);
            // The dialog is filled from the base fields, which the caller is expected to set
            // before showing it.
            this.txtAdminName.Text = this.m_AdminName;
            this.comboLevel.SetInternalVal(this.m_Level);
            this.comboPriority.SetInternalVal(this.m_Priority);
            this.comboStartMonitor.SetInternalVal(this.m_StartMonitor);
            this.ChangeItemPage();
            this.DisplayPage();
        }
    }
}
