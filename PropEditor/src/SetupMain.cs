/*
 * Hosts the recorder setup pages. A menu index selects a row of tab IDs from MainApp.DevInfo, and
 * each ID becomes a tab caption. Only the selected tab holds a page, created by reflection from
 * the type GetPageType maps for the current model/version, menu and tab. m_curMenu, m_curTab and
 * m_curPage track what is shown, and only one page object exists at a time. Every menu or tab
 * switch first asks the current page to save and is refused when that save fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using ND400 = Lorvolin.Bus.AdminConsole.PropEditor.RecND400;
using HD600 = Lorvolin.Bus.AdminConsole.PropEditor.RecHD600;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 設定画面コンソール。選択中メニューのタブを並べ、選択中タブの設定ページを1枚表示する。
    /// </summary>
    public class SetupMain : UserControl
    {
        // メニュー・タブの文言ID（MngDeviceInfo の表と同じ値）
        private enum MenuIds
        {
            Basic = 3201001, Emergency = 3201002, EventAct = 3201003, Schedule = 3201004, Camera = 3201005,
            Server = 3201006, Network = 3201007, User = 3201008, Maintenance = 3201009,
            Display = 3201015, Communicate = 3201016,
        }

        private enum TabIds
        {
            Basic = 3202001, TimeDate = 3202002, TimeDateHD600 = 3202046, Emergency = 3202003, Terminal = 3202004,
            SiteAlarm = 3202005, CommandAlarm = 3202006, TimeTable = 3202007, SpecialDays = 3202008, NwCamera = 3202009,
            Group = 3202010, Sequence = 3202011, Ntp = 3202012, Ftp = 3202013, Mail = 3202014, Proxy = 3202015,
            Ddns = 3202016, Snmp = 3202017, AlarmProtocol = 3202018, AdministratorUser = 3202019, Host = 3202020,
            UserLevel = 3202021, Disk = 3202023, Audio = 3202027, Network = 3202033, Recording = 3202035,
            Common = 3202036, TerminalCommand = 3202037, VideoLoss = 3202038, VMD = 3202039, Monitor1 = 3202040,
            Monitor2 = 3202041, CameraTitle = 2251008, Cascade = 3202042, CameraControl = 2284012,
            PSDataSetup = 3202043, RS485Setup = 3202044, Dns = 2271014, Transmission = 3202045,
        }

        private TabControl m_tabSetup;
        private CommonPageSetup m_curPage;
        private int m_curMenu = -1;
        private int m_curTab = -1;

        public SetupMain()
        {
            this.Size = new Size(762, 652);
            this.BackColor = Color.FromArgb(65, 97, 131);
            m_tabSetup = new TabControl();
            m_tabSetup.Location = new Point(8, 4);
            m_tabSetup.Size = new Size(746, 644);
            m_tabSetup.SelectedIndexChanged += new EventHandler(this.tabSetup_SelectedIndexChanged);
            this.Controls.Add(m_tabSetup);
            // Shows the first menu at once. If DevInfo has no menu table, ChangeSelectMenu returns
            // false and the control stays without tabs.
            ChangeSelectMenu(0);
        }

        /// <summary>表示中のページの内容を設定データへ書き込む</summary>
        public bool SaveCurPage()
        {
            if (null == m_curPage)
            {
                // With no page shown there is nothing to save, so switching is allowed.
                return true;
            }
            return m_curPage.SaveProperties();
        }

        /// <summary>メニューを切り替え、そのメニューの先頭タブを表示する</summary>
        public bool ChangeSelectMenu(int menuIndex)
        {
            int[][] tabIds = MainApp.DevInfo.ListMenuTabIds;
            // Out-of-range indexes are refused before the current page is saved or removed.
            if (null == tabIds || menuIndex < 0 || menuIndex >= tabIds.Length)
            {
                return false;
            }
            // A failed save leaves the menu, tabs and page untouched and reports false.
            if (!SaveCurPage())
            {
                return false;
            }
            RemovePage();
            m_curMenu = menuIndex;
            // The handler is detached while tabs are cleared and rebuilt, since Clear and the
            // SelectedIndex change could otherwise run it with a stale m_curTab. The new delegate
            // equals the subscribed one because it names the same target and method.
            m_tabSetup.SelectedIndexChanged -= new EventHandler(this.tabSetup_SelectedIndexChanged);
            try
            {
                m_tabSetup.TabPages.Clear();
                foreach (int tabId in tabIds[menuIndex])
                {
                    m_tabSetup.TabPages.Add(MainApp.WordCtrl.GetWord(tabId));
                }
                // A menu with no tabs shows nothing. ShowPage is called directly because the
                // handler is off.
                if (0 < m_tabSetup.TabPages.Count)
                {
                    m_tabSetup.SelectedIndex = 0;
                    ShowPage(0);
                }
            }
            finally
            {
                // It is reattached in finally, so an exception while building tabs does not leave
                // it off.
                m_tabSetup.SelectedIndexChanged += new EventHandler(this.tabSetup_SelectedIndexChanged);
            }
            return true;
        }

        private void tabSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This guard also ends the re-entry caused below: setting SelectedIndex back to
            // m_curTab raises the event again, which returns here.
            if (m_tabSetup.SelectedIndex == m_curTab)
            {
                return;
            }
            // 離れるページの値が不正なら、そのページに戻す
            if (!SaveCurPage())
            {
                m_tabSetup.SelectedIndex = m_curTab;
                return;
            }
            ShowPage(m_tabSetup.SelectedIndex);
        }

        private void RemovePage()
        {
            // The page leaves its tab before disposal and the field is cleared, so SaveCurPage
            // afterwards sees no page.
            if (null != m_curPage)
            {
                if (null != m_curPage.Parent)
                {
                    m_curPage.Parent.Controls.Remove(m_curPage);
                }
                m_curPage.Dispose();
                m_curPage = null;
            }
        }

        private void ShowPage(int tabIndex)
        {
            RemovePage();
            // m_curTab is set before any early return, so a tab without a page class still counts
            // as current for the guard and the revert.
            m_curTab = tabIndex;
            if (tabIndex < 0)
            {
                return;
            }
            int menuId = MainApp.DevInfo.ListMenuIds[m_curMenu];
            // The tab index reads the same ListMenuTabIds row that produced the captions, so
            // positions match one to one.
            int tabId = MainApp.DevInfo.ListMenuTabIds[m_curMenu][tabIndex];
            Type pageType = GetPageType(MainApp.DevInfo.IdxModelVer, menuId, tabId);
            if (null == pageType)
            {
                return;
            }
            // The class needs a public parameterless constructor and must derive from
            // CommonPageSetup, or this call or the cast throws.
            m_curPage = (CommonPageSetup)Activator.CreateInstance(pageType);
            m_curPage.Location = new Point(0, 0);
            m_tabSetup.TabPages[tabIndex].Controls.Add(m_curPage);
            m_curPage.Selected();
        }

        /// <summary>機種・バージョン、メニュー、タブから設定ページのクラスを決める</summary>
        public static Type GetPageType(int idxModelVer, int menuId, int tabId)
        {
            // The split relies purely on the ordering of ModelVerIds: every index at or above
            // HD600_v10x uses the HD table, and every lower one uses the ND400 table. Menu and tab
            // IDs are cast unchecked, so an unlisted value falls to a default branch or null.
            if (idxModelVer >= (int)ModelVerIds.HD600_v10x)
            {
                return GetPageTypeHD(idxModelVer, (MenuIds)menuId, (TabIds)tabId);
            }
            return GetPageTypeND400(idxModelVer, (MenuIds)menuId, (TabIds)tabId);
        }

        private static Type GetPageTypeND400(int idxModelVer, MenuIds menu, TabIds tab)
        {
            // Within each menu, tabs without an explicit match fall to the last branch; under
            // Camera, for example, any tab other than NwCamera and Group gets the sequence page.
            // Version thresholds pick newer pages, such as PageRecSrvFtpV12 from ND4_v12x on.
            switch (menu)
            {
            case MenuIds.Basic:
                if (TabIds.Basic == tab)
                {
                    // The Basic tab gets the V30x page from ND4_v30x on; every other Basic-menu
                    // tab gets the time page.
                    return (idxModelVer >= (int)ModelVerIds.ND4_v30x) ? typeof(ND400.PageRecBasBasicV30x) : typeof(ND400.PageRecBasBasic);
                }
                return typeof(ND400.PageRecBasTime);
            case MenuIds.Emergency:
                return typeof(ND400.PageRecEmeRecording);
            case MenuIds.EventAct:
                switch (tab)
                {
                case TabIds.Basic: return typeof(ND400.PageRecEveBasic);
                case TabIds.Terminal: return typeof(ND400.PageRecEveTrm);
                case TabIds.SiteAlarm: return typeof(ND400.PageRecEveSite);
                // Several entries reuse classes from the HD600 namespace: this one, the mail page
                // and the user level page.
                default: return typeof(HD600.PageRecEveTrmCmd);
                }
            case MenuIds.Schedule:
                return (TabIds.TimeTable == tab) ? typeof(ND400.PageRecSchTimeTbl) : typeof(ND400.PageRecSchSpDay);
            case MenuIds.Camera:
                switch (tab)
                {
                case TabIds.NwCamera: return typeof(ND400.PageRecCamRegist);
                case TabIds.Group: return typeof(ND400.PageRecCamGroup);
                default: return typeof(ND400.PageRecCamSequence);
                }
            case MenuIds.Server:
                switch (tab)
                {
                case TabIds.Ntp: return typeof(ND400.PageRecSrvNtp);
                case TabIds.Ftp:
                    return (idxModelVer >= (int)ModelVerIds.ND4_v12x) ? typeof(ND400.PageRecSrvFtpV12) : typeof(ND400.PageRecSrvFtp);
                case TabIds.Mail: return typeof(HD600.PageRecSrvMail);
                default: return typeof(ND400.PageRecSrvProxy);
                }
            case MenuIds.Network:
                switch (tab)
                {
                case TabIds.Basic: return typeof(ND400.PageRecNetBasicV12x);
                case TabIds.Ddns:
                    return (idxModelVer >= (int)ModelVerIds.ND4_v31x) ? typeof(ND400.PageRecNetDdnsV31x) : typeof(ND400.PageRecNetDdns);
                case TabIds.Snmp: return typeof(ND400.PageRecNetSnmp);
                default: return typeof(ND400.PageRecNetPanp);
                }
            case MenuIds.User:
                switch (tab)
                {
                case TabIds.Basic: return typeof(ND400.PageRecUsrBasic);
                case TabIds.AdministratorUser: return typeof(ND400.PageRecUsrUser);
                case TabIds.Host: return typeof(ND400.PageRecUsrHost);
                default: return typeof(HD600.PageRecUsrLevel);
                }
            case MenuIds.Maintenance:
                return typeof(ND400.PageRecMainDisk);
            }
            // Menus without a case here, such as Display and Communicate, return null and show no
            // page.
            return null;
        }

        private static Type GetPageTypeHD(int idxModelVer, MenuIds menu, TabIds tab)
        {
            // Exact match only: just the two v22x indexes count, and the flag is read only for the
            // DDNS tab.
            bool isV22x = ((int)ModelVerIds.HD600_v22x == idxModelVer || (int)ModelVerIds.HD700_v22x == idxModelVer);
            switch (menu)
            {
            case MenuIds.Basic:
                switch (tab)
                {
                case TabIds.Basic: return typeof(ND400.PageRecBasBasic);
                case TabIds.TimeDateHD600: return typeof(HD600.PageRecBasTime);
                case TabIds.Recording: return typeof(HD600.PageRecBasRecording);
                case TabIds.Audio: return typeof(HD600.PageRecBasAudio);
                // Any Basic-menu tab other than the four above gets the ND400 emergency recording
                // page.
                default: return typeof(ND400.PageRecEmeRecording);
                }
            case MenuIds.EventAct:
                switch (tab)
                {
                case TabIds.Common: return typeof(HD600.PageRecEveCommon);
                case TabIds.TerminalCommand: return typeof(HD600.PageRecEveTrmCmd);
                case TabIds.SiteAlarm: return typeof(HD600.PageRecEveSite);
                case TabIds.VideoLoss: return typeof(HD600.PageRecEveVideoLoss);
                default: return typeof(HD600.PageRecEveVmd);
                }
            case MenuIds.Schedule:
                return (TabIds.TimeTable == tab) ? typeof(HD600.PageRecSchTimeTbl) : typeof(HD600.PageRecSchSpDay);
            case MenuIds.Display:
                switch (tab)
                {
                case TabIds.Common: return typeof(HD600.PageRecDispCommon);
                case TabIds.Monitor1: return typeof(HD600.PageRecDispMonitor1);
                case TabIds.Monitor2: return typeof(HD600.PageRecDispMonitor2);
                case TabIds.CameraTitle: return typeof(HD600.PageRecDispCamTitle);
                case TabIds.Network: return typeof(HD600.PageRecDispNetwork);
                // An unlisted Display tab returns null, leaving the tab blank.
                default: return null;
                }
            case MenuIds.Communicate:
                switch (tab)
                {
                case TabIds.CameraControl: return typeof(HD600.PageRecNetCamCtrl);
                case TabIds.PSDataSetup: return typeof(HD600.PageRecNetPsData);
                default: return typeof(HD600.PageRecNetRs485);
                }
            case MenuIds.Server:
                switch (tab)
                {
                case TabIds.Ntp: return typeof(HD600.PageRecSrvNtp);
                case TabIds.Ftp: return typeof(HD600.PageRecSrvFtp);
                default: return typeof(HD600.PageRecSrvMail);
                }
            case MenuIds.Network:
                switch (tab)
                {
                case TabIds.Basic: return typeof(HD600.PageRecNetBasic);
                case TabIds.Dns: return typeof(HD600.PageRecNetDns);
                case TabIds.Ddns: return isV22x ? typeof(HD600.PageRecNetDdnsV31x) : typeof(HD600.PageRecNetDdns);
                case TabIds.Snmp: return typeof(HD600.PageRecNetSnmp);
                // The alarm protocol page is shared with the ND400 table.
                case TabIds.AlarmProtocol: return typeof(ND400.PageRecNetPanp);
                default: return typeof(HD600.PageRecNetTransmission);
                }
            case MenuIds.User:
                switch (tab)
                {
                case TabIds.Basic: return typeof(HD600.PageRecUsrBasic);
                case TabIds.AdministratorUser: return typeof(HD600.PageRecUsrUser);
                case TabIds.Host: return typeof(HD600.PageRecUsrHost);
                default: return typeof(HD600.PageRecUsrLevel);
                }
            case MenuIds.Maintenance:
                return typeof(HD600.PageRecMainDisk);
            }
            // Emergency and Camera have no case in this table, so they return null.
            return null;
        }
    }
}
