/*
 * Edits one host entry of the property record: its host IP address, level, priority, start monitor
 * and a paged grid of camera partition values. The caller sets HostIndex, and can set CamPart,
 * before the form loads. Load fills the option combos from PropRec, clones a 4 by 4 grid of
 * partition cells from a hidden template panel, and shows the stored values for that host. Page
 * links move values between the combos and m_camPart through CheckPage, SevePage, ChangeItemPage
 * and DisplayPage. Save checks every value, writes the results into the fields behind the public
 * properties and closes with OK.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    public partial class UsrHostForm : CommonForm
    {
        //################################################################
        //
        //	Enum Defines
        //
        //################################################################

        protected enum ErrorWordIds
        {
            /// <summary>
            /// Word IDs for the title and message of the duplicate-address error box shown by
            /// ShowErrMsgBox.
            /// </summary>
            Dummy					= 0,
            ErrorTitle				= 3011015,
            ErrorDuplication		= 3011016
        }

        /// <summary>
        /// Word IDs passed to MainApp.WordCtrl.GetWord for the captions; ChangeItemPage also uses
        /// CamNo as a base and adds a camera index to it.
        /// </summary>
        protected enum WordIds
        {
            Dummy			    = 0,
            HostAdr				= 2283002,
            Level				= 2283003,
            Priority			= 2283004,
            StartMonitor		= 2283005,
            CamPartition		= 2283006,
            Save				= 3000003,
            Cancel				= 10200041,
            CamNo				= 2000129
        }

        /// <summary>
        /// RowNum times ColumnNum gives the 16 grid cells, and NumOfPage is the number of cameras
        /// per page link. Page offsets in ChangeItemPage, DisplayPage, SevePage and CheckPage use
        /// the grid cell count, while the link count uses NumOfPage, so the two must stay equal.
        /// </summary>
        protected enum NumDefines
        {
            Dummy			= 0,

            RowNum          = 4,
            ColumnNum       = 4,
            
            NumOfPage       = 16
        }

        //################################################################
        //
        //	Member Variables
        //
        //################################################################
        protected UserAdminSetInfo[]            m_hostSetting;
        /// <summary>
        /// The four page links in order; each link's Tag holds its zero-based page number.
        /// </summary>
        private LinkLabel[]                     m_pageLinks;
        /// <summary>
        /// The four address boxes in order, so index i holds the i-th dotted part of the address.
        /// </summary>
        protected TextBoxExt[]                  m_txtHostIP;

        /// <summary>
        /// Zero-based page shown in the grid; it picks the 16-element slice of m_camPart that the
        /// cells edit.
        /// </summary>
        private int                             m_HostPageNo;
        /// <summary>
        /// Index of the host record being edited; Load reads its values, and CheckDuplication skips
        /// this slot.
        /// </summary>
        protected int                           m_HostIndex;
        /// <summary>
        /// Chosen option values and the normalized address, written by btnSave_Click only after all
        /// checks pass.
        /// </summary>
        protected int                           m_StartMonitor;
        protected int                           m_Priority;
        protected int                           m_Level;
        protected string                        m_HostIpAdr;
        /// <summary>
        /// Partition value of every camera, indexed from zero by camera number; only the current
        /// page's slice is shown in the combos.
        /// </summary>
        protected int[]                         m_camPart;

        //################################################################
        //
        //	Properties
        //
        //################################################################
        public int HostIndex
        {
            get { return m_HostIndex; }
            set { m_HostIndex = value; }
        }

        public int StartMonitor
        {
            get { return m_StartMonitor; }
            set { m_StartMonitor = value; }
        }

        public int Priority
        {
            get { return m_Priority; }
            set { m_Priority = value; }
        }

        public int Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        public string HostIpAdr
        {
            get { return m_HostIpAdr; }
            set { m_HostIpAdr = value; }
        }

        /// <summary>
        /// The getter returns and the setter stores the array reference itself, so the page
        /// handlers write straight into the array a caller passed in.
        /// </summary>
        public int[] CamPart
        {
            get { return m_camPart; }
            set { m_camPart = value; }
        }

        //################################################################
        //
        //	Constructor
        //
        //################################################################
        public UsrHostForm()
        {
            InitializeComponent();

            //Set Text
            this.labelHostAdr.Text      = MainApp.WordCtrl.GetWord((int)WordIds.HostAdr);
            this.labelLevel.Text        = MainApp.WordCtrl.GetWord((int)WordIds.Level);
            this.labelPriority.Text     = MainApp.WordCtrl.GetWord((int)WordIds.Priority);
            this.labelStartMonitor.Text = MainApp.WordCtrl.GetWord((int)WordIds.StartMonitor);
            this.btnSave.Text           = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            this.labelCamNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo);
            this.labelCamPartition.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamPartition);

            //Initialize page number-link functions
            m_pageLinks = new LinkLabel[] { linkLabelPage1, linkLabelPage2, linkLabelPage3, linkLabelPage4 };
            // Each link's Tag stores its zero-based page index, which m_HostPageNo_LinkClick reads
            // back.
            for (int i = 0; i < m_pageLinks.Length; i++)
            {
                m_pageLinks[i].LinkClicked += new LinkLabelLinkClickedEventHandler(m_HostPageNo_LinkClick);
                m_pageLinks[i].Tag = i;
            }            
            
            //Initialize IP address changed event
            m_txtHostIP = new TextBoxExt[] { txtHostAdr1, txtHostAdr2, txtHostAdr3, txtHostAdr4 };
            // Each box change re-evaluates whether Save can be enabled.
            for (int i = 0; i < m_txtHostIP.Length; i++)
            {
                m_txtHostIP[i].TextChanged += new System.EventHandler(this.m_txtHostIP_TextChanged);
            }

            // Save stays disabled until all four address boxes hold text; filling the boxes in
            // Load raises TextChanged and can enable it.
            this.btnSave.Enabled = false;
            // The designer panel serves only as a template for the cells cloned in Load, so it is
            // hidden here.
            this.panelCamPartition.Visible = false;

            //Allocation Cam Partition array
            int iLength = 0;
            // Gives m_camPart one slot per PartitionArray element; DisplayPage, SevePage and
            // CheckPage stop at that length.
            MainApp.PropRec.GetArrayLength((int)PropData.IdInt32.PartitionArray, ref iLength);
            m_camPart = new int[iLength];
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only sets the dialog result; none of the result fields is written here.
            this.DialogResult = DialogResult.Cancel;
        }

        private void UsrHostForm_Load(object sender, EventArgs e)
        {
            CommonControl.SetTextProperty((int)PropData.IdStringAry.HostIP, txtHostAdr1);
            CommonControl.SetTextProperty((int)PropData.IdStringAry.CorConfigName, txtHostAdr2);
            CommonControl.SetTextProperty((int)PropData.IdStringAry.CorConfigName, txtHostAdr3);
            CommonControl.SetTextProperty((int)PropData.IdStringAry.HostName, txtHostAdr4);


            int[] optionVal = null;
            int iRcd;

            //Set Level
            iRcd = (int)PropData.IdInt32.ClientLevel;
            // GetOption fills optionVal with the allowed values of the record, and each value is
            // added together with its display string from GetString. Priority, start monitor and
            // partition follow the same pattern.
            MainApp.PropRec.GetOption(iRcd, ref optionVal);
            for (int i = 0; i < optionVal.Length; i++)
            {
                this.comboLevel.Add(optionVal[i], MainApp.PropRec.GetString(iRcd, optionVal[i]));
            }

            //Set Priority
            iRcd = (int)PropData.IdInt32.ClientPriority;
            MainApp.PropRec.GetOption(iRcd, ref optionVal);
            for (int i = 0; i < optionVal.Length; i++)
            {
                this.comboPriority.Add(optionVal[i], MainApp.PropRec.GetString(iRcd, optionVal[i]));
            }

            //Set Start monitor
            iRcd = (int)PropData.IdInt32.ClientStartMon;
            MainApp.PropRec.GetOption(iRcd, ref optionVal);
            for (int i = 0; i < optionVal.Length; i++)
            {
                this.comboStartMonitor.Add(optionVal[i], MainApp.PropRec.GetString(iRcd, optionVal[i]));
            }

            //Set Cam partition 
            iRcd = (int)PropData.IdInt32.PartitionArray;
            MainApp.PropRec.GetOption(iRcd, ref optionVal);
            for (int i = 0; i < optionVal.Length; i++)
            {
                // Partition options go into the template combo before the loop below clones it.
                this.comboCamPartition.Add(optionVal[i], MainApp.PropRec.GetString(iRcd, optionVal[i]));
            }

            //Make panel of Cam partition table
            //And Set combo of Cam partition
            m_hostSetting = new UserAdminSetInfo[(int)NumDefines.ColumnNum * (int)NumDefines.RowNum];

            // The outer loop walks columns and the inner loop rows, and cells are stored at i *
            // RowNum + j, so slots run down each column: slot 5 is column 1, row 1. With the
            // template at (7, 42) and 160 by 32 in size, column 1, row 2 lands at x = 167, y = 2 *
            // 34 + 42 = 110. Rows get a 2-pixel gap and columns none.
            for (int i = 0; i < (int)NumDefines.ColumnNum; i++)
            {
                for (int j = 0; j < (int)NumDefines.RowNum; j++)
                {
                    //make panel by a copy of panelCamPartition
                    //and add its components
                    Panel wpanel = new Panel();
                    wpanel.Location = new Point(i * this.panelCamPartition.Width + this.panelCamPartition.Location.X
                            , j * (this.panelCamPartition.Height + 2) + this.panelCamPartition.Location.Y);
                    wpanel.Size = this.panelCamPartition.Size;
                    wpanel.BorderStyle = this.panelCamPartition.BorderStyle;
                    wpanel.TabIndex = 0;
                    // The cloned label and combo go into the new panel, while the template
                    // controls stay in the hidden panel.
                    LabelExt wlabelCamNo = this.labelCamNo.Clone();
                    ComboBoxExt wcomboCamPartition = this.comboCamPartition.Clone();
                    wpanel.Controls.Add(wlabelCamNo);
                    wpanel.Controls.Add(wcomboCamPartition);
                    this.panelCamPartitionTbl.Controls.Add(wpanel);

                    // Each UserAdminSetInfo keeps one cell's panel, label and combo for the page
                    // methods.
                    m_hostSetting[i * (int)NumDefines.RowNum + j] = new UserAdminSetInfo(wpanel, wlabelCamNo,  wcomboCamPartition);
                }
            }

            //Set link of page number 
            int arrayLength = 0;
            // A failed length query aborts the load with PropRec's error code.
            int iErrCode = MainApp.PropRec.GetArrayLength((int)PropData.IdInt32.CamNo, ref arrayLength);
	        if(iErrCode != 0)
	        {
                throw new PropEditorException(MainApp.PropRec.ErrCode);
	        }

            // A partial last page counts as a page: 64 cameras give 4 pages, 40 cameras give 3
            // pages and 1 to 16 cameras give 1 page.
            int            numOfPage = (arrayLength + (int)NumDefines.NumOfPage - 1) / (int)NumDefines.NumOfPage;
            // Links from numOfPage onward are hidden. For each visible link, the panel width grows
            // to that link's right edge, so it ends at the last visible one: with 3 pages it
            // becomes 111 + 50 = 161.
            for (int i = 0; i < m_pageLinks.Length; i++)
            {
                if (i < numOfPage)
                {
                    panelPageLink.Size = new Size(m_pageLinks[i].Location.X + m_pageLinks[i].Size.Width, panelPageLink.Size.Height);
                }
                else
                {
                    m_pageLinks[i].Visible = false;
                }
            }
            // Centers the link panel in the table: a width of 161 in the 675-wide table gives x =
            // 337 - 80 = 257.
            panelPageLink.Location = new Point((this.panelCamPartitionTbl.Size.Width / 2 - panelPageLink.Size.Width / 2), panelPageLink.Location.Y);

            //Set record
            string HostIP = null;
            // The stored address is split at dots, and each part goes to the matching box in
            // order; a null value leaves the boxes empty.
            MainApp.PropRec.GetValue((int)PropData.IdStringAry.HostIP, m_HostIndex, ref HostIP);
            if (HostIP != null)
            {
                string[] parts = HostIP.Split('.');
                for (int i = 0; i < parts.Length; i++)
                {
                    m_txtHostIP[i].Text = parts[i];
                }
            }


            int selIndex = 0;
            // selIndex is reused for all three lookups, and each stored value is handed to its
            // combo's SetInternalVal.
            MainApp.PropRec.GetValue((int)PropData.IdInt32.ClientLevel, m_HostIndex, ref selIndex);
            this.comboLevel.SetInternalVal(selIndex);

            MainApp.PropRec.GetValue((int)PropData.IdInt32.ClientPriority, m_HostIndex, ref selIndex);
            this.comboPriority.SetInternalVal(selIndex);

            MainApp.PropRec.GetValue((int)PropData.IdInt32.ClientStartMon, m_HostIndex, ref selIndex);
            this.comboStartMonitor.SetInternalVal(selIndex);

            // Captions and link states are set first, then the partition values for page
            // m_HostPageNo.
            this.ChangeItemPage();
            this.DisplayPage();
        }

        private void m_HostPageNo_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Values on the current page must pass CheckPage before the page can change; on
            // failure the error is shown and the page stays.
            if (CheckPage() == false)
            {
                return;
            }

            // Saving must come before m_HostPageNo changes, or the combo values would be written
            // into the new page's slots.
            SevePage();
            LinkLabel obj = (LinkLabel)sender;
            m_HostPageNo = (int)obj.Tag;
            this.ChangeItemPage();
            this.DisplayPage();
        }

        //change Cam index name
        private void ChangeItemPage()
        {
            for (int i = 0; i < m_hostSetting.Length; i++)
            {
                // Cell i shows camera number page * 16 + i, and its caption is the word at CamNo
                // plus that number: page 2, cell 0 gives CamNo + 32.
                int index = m_HostPageNo * m_hostSetting.Length + i;
                m_hostSetting[i].LabelCamIndex.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo + index);
            }

            //change appearance of linklabel
            for (int i = 0; i < m_pageLinks.Length; i++)
            {
                // Every link is first made clickable. Then the current page's link is disabled,
                // taken out of the tab order and drawn without underline, in the black
                // DisabledLinkColor set in the designer, so it reads as the page in view.
                for (int j = 0; j < m_pageLinks[i].Links.Count; j++)
                {
                    m_pageLinks[i].Links[j].Enabled = true;
                }
                m_pageLinks[i].TabStop = true;
                m_pageLinks[i].LinkBehavior = System.Windows.Forms.LinkBehavior.SystemDefault;
            }
            for (int i = 0; i < m_pageLinks[m_HostPageNo].Links.Count; i++)
            {
                m_pageLinks[m_HostPageNo].Links[i].Enabled = false;
            }
            m_pageLinks[m_HostPageNo].TabStop = false;
            m_pageLinks[m_HostPageNo].LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
        }

        //load cam partition in selecting page
        private void DisplayPage()
        {
            // m_camPart keeps every camera's partition, and the 16 combo cells only show one page
            // of it. Page 1 reads m_camPart[16..31]. m_camPart is sized by the PartitionArray
            // length, and cells past its end are not read.
            int startIndex = m_HostPageNo * m_hostSetting.Length;
            for (int i = 0; i < m_hostSetting.Length; i++)
            {
                if (startIndex + i < m_camPart.Length)
                {
                    m_hostSetting[i].ComboCamCtrl.SetInternalVal(m_camPart[startIndex + i]);
                }
            }
        }

        //save cam partition perselecting page
        private void SevePage()
        {
            // Copies the current page's combo values back into m_camPart, the reverse of
            // DisplayPage, and skips cells past the end of the array.
            int startIndex = m_HostPageNo * m_hostSetting.Length;
            for (int i = 0; i < m_hostSetting.Length; i++)
            {
                if (startIndex + i < m_camPart.Length)
                {
                    m_camPart[startIndex + i] = m_hostSetting[i].ComboCamCtrl.GetInternalVal();
                }
            }
        }

        //check cam part in selecting page
        private bool CheckPage()
        {
            int iRetCode = 0;
            int startIndex = m_HostPageNo * m_hostSetting.Length;
            // Stops at the first cell whose value PartitionArray rejects and reports the error
            // against that combo through CommonControl.Error. On a last page with fewer than 16
            // cameras, the trailing cells are not checked.
            for (int i = 0; i < m_hostSetting.Length && startIndex + i < m_camPart.Length; i++)
            {
                iRetCode = MainApp.PropRec.CheckValue((int)PropData.IdInt32.PartitionArray, m_hostSetting[i].ComboCamCtrl.GetInternalVal());
                if (iRetCode != 0)
                {
                    CommonControl.Error(this, m_hostSetting[i].ComboCamCtrl, iRetCode);
                    return false;
                }
            }
            return true;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            //check Host IP address
            string valHostIP = null;
            int iRtCd = 0;

            // The first pass joins the four boxes with dots and lets CheckValue judge the HostIP
            // text; a rejected address is reported against the first box.
            valHostIP = this.txtHostAdr1.Text + "." + this.txtHostAdr2.Text + "." + this.txtHostAdr3.Text + "." + this.txtHostAdr4.Text;
            iRtCd = MainApp.PropRec.CheckValue((int)PropData.IdStringAry.HostIP, valHostIP);
            if (iRtCd != 0)
            {
                CommonControl.Error(this, txtHostAdr1, iRtCd);
                return;
            }
            // The second pass rebuilds the string, passing each numeric part through int.Parse and
            // ToString to drop leading zeros, while a "*" in boxes 2 to 4 is kept as is:
            // "010.001.0.*" becomes "10.1.0.*". This normalized form is what gets checked for
            // duplicates and saved.
            int iHostAdr = int.Parse(this.txtHostAdr1.Text);
            valHostIP = iHostAdr.ToString()+ ".";

            if (this.txtHostAdr2.Text != "*")
            {
                iHostAdr = int.Parse(this.txtHostAdr2.Text);
                valHostIP = valHostIP + iHostAdr.ToString() + ".";
            }
            else
            {//add *
                valHostIP = valHostIP + this.txtHostAdr2.Text + ".";
            }
            if (this.txtHostAdr3.Text != "*")
            {
                iHostAdr = int.Parse(this.txtHostAdr3.Text);
                valHostIP = valHostIP + iHostAdr.ToString() + ".";
            }
            else
            {//add *
                valHostIP = valHostIP + this.txtHostAdr3.Text + ".";
            }
            if (this.txtHostAdr4.Text != "*")
            {
                iHostAdr = int.Parse(this.txtHostAdr4.Text);
                valHostIP = valHostIP + iHostAdr.ToString();
            }
            else
            {//add *
                valHostIP = valHostIP + this.txtHostAdr4.Text;
            }

            // A duplicate address stops the save with an error box, before level, priority and
            // start monitor are checked.
            if (CheckDuplication(valHostIP) == false)
            {
                CommonControl.ShowErrMsgBox(this, (int)ErrorWordIds.ErrorTitle, (int)ErrorWordIds.ErrorDuplication);
                return;
            }

            //check Level
            iRtCd = MainApp.PropRec.CheckValue((int)PropData.IdInt32.ClientLevel, this.comboLevel.GetInternalVal());
            if (iRtCd != 0)
            {
                CommonControl.Error(this, comboLevel, iRtCd);
                return;
            }

            //check Priority
            iRtCd = MainApp.PropRec.CheckValue((int)PropData.IdInt32.ClientPriority, this.comboPriority.GetInternalVal());
            if (iRtCd != 0)
            {
                CommonControl.Error(this, comboPriority, iRtCd);
                return;
            }

            //check StartMonitor
            iRtCd = MainApp.PropRec.CheckValue((int)PropData.IdInt32.ClientStartMon, this.comboStartMonitor.GetInternalVal());
            if (iRtCd != 0)
            {
                CommonControl.Error(this, comboStartMonitor, iRtCd);
                return;
            }

            //check the cam partition in now page
            if (CheckPage() == false)
            {
                return;
            }

            //save
            m_HostIpAdr  = valHostIP;
            // The combo values are read again here; they were not cached during the checks above.
            m_Level      = comboLevel.GetInternalVal();
            m_Priority   = comboPriority.GetInternalVal();
            m_StartMonitor = this.comboStartMonitor.GetInternalVal();

            // Other pages were stored when the user left them, so only the page in view needs
            // saving here.
            SevePage();

            this.DialogResult = DialogResult.OK;
        }

        //check duplication 
        bool    CheckDuplication(string valHostIP)
        {
            string compHostIP = null;
            bool isEmpty = false;
            int hostCount = 0;
            MainApp.PropRec.GetArrayLength((int)PropData.IdStringAry.HostIP, ref hostCount);

            for (int i = 0; i < hostCount; i++)
            {
                //check the cell is empty
                MainApp.PropRec.IsEmpty((int)PropData.IdStringAry.HostIP, i, ref isEmpty);

                if (isEmpty == false && i != m_HostIndex)
                {
                    MainApp.PropRec.GetValue((int)PropData.IdStringAry.HostIP, i, ref compHostIP);

                    if (valHostIP == compHostIP)
                    {
                        return false;
                    }
                }
                
            }

            return true;
        }


        //Enable/Disable Save button 
        private void m_txtHostIP_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only when all four boxes hold text; the content itself is checked in
            // btnSave_Click.
            if ((this.txtHostAdr1.Text == null || this.txtHostAdr1.Text == "") ||
                (this.txtHostAdr2.Text == null || this.txtHostAdr2.Text == "") ||
                (this.txtHostAdr3.Text == null || this.txtHostAdr3.Text == "") ||
                (this.txtHostAdr4.Text == null || this.txtHostAdr4.Text == ""))
            {
                this.btnSave.Enabled = false;
            }        
            else
            {
                this.btnSave.Enabled = true;
            }
        }
    }
}
