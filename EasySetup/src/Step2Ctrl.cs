/*
 * Builds the wizard's second screen: a switch tree, a device tree whose camera rows have editable
 * titles, a grid of camera snapshots, and check boxes that show or hide the date and camera title
 * on the snapshots. A worker thread calls pubGetCameraInfoAndSetToScreen. That method copies the
 * shared camera list under its lock, fetches one snapshot per camera, and passes the results to
 * prvtSetThumbnails, which moves onto the UI thread. Thumbnails, tree nodes and the shared
 * MergeCameraInfo entries are matched by Tag and by the MAC string with ":" separators. The
 * recorder flag m_isErrorConnectRecorder feeds both the recorder node state and the single status
 * message sent through onMessageEventOccured.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    /// <summary>
    /// Step2 : カメラ画像（サムネイル）、カメラタイトル、日時表示、レコーダー接続の確認画面
    /// </summary>
    public class Step2Ctrl : CommonParts
    {
        /// <summary>
        /// Word IDs passed to CmnForm.GetWord to fetch the label and message texts shown on this
        /// screen.
        /// </summary>
        private enum eWordID
        {
            LBL_DATETIME = 5608,
            LBL_CAMTITLE = 5609,
            MSG_THUMBNAIL_ERROR = 4025,
            MSG_RECORDER_NONCONNECT = 5610,
            MSG_TITLE_BLANK = 5611,
        }

        /// <summary>
        /// Together with THUMBNAIL_SIZE, this sets the panel width to 4 * (160 + 6) + 20 = 684
        /// pixels, which leaves room beyond the four images themselves.
        /// </summary>
        private const int THUMBNAIL_COLUMNS = 4;
        private static readonly Size THUMBNAIL_SIZE = new Size(160, 120);

        private NetworkTreeView vwSwitchTree;
        private NetworkTreeView vwDeviceTree;
        private FlowLayoutPanel pnlThumbnail;
        private CheckBox chkDateTime;
        private CheckBox chkCamTitle;
        /// <summary>
        /// Boxes are reused across refreshes. The list only grows; boxes beyond the current camera
        /// count are hidden, not removed.
        /// </summary>
        private List<PictureBoxThumbnail> m_thumbnailBoxes = new List<PictureBoxThumbnail>();
        /// <summary>
        /// Set by pubErrorProcOfRecorderNonConnect and cleared by pubNormalProcOfRecorderConnect.
        /// It is read when recorder nodes are built and when the status message is chosen.
        /// </summary>
        private bool m_isErrorConnectRecorder;

        public event MessageEventHandler onMessageEventOccured;
        public delegate void LinkDownEventHandler();
        public event LinkDownEventHandler onLinkDownEventToMainWindow;

        public Step2Ctrl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.vwSwitchTree = new NetworkTreeView();
            this.vwDeviceTree = new NetworkTreeView();
            this.pnlThumbnail = new FlowLayoutPanel();
            this.chkDateTime = new CheckBox();
            this.chkCamTitle = new CheckBox();
            this.SuspendLayout();
            this.vwSwitchTree.Location = new Point(8, 150);
            this.vwSwitchTree.Size = new Size(300, 60);
            this.vwSwitchTree.Name = "vwSwitchTree";
            this.vwDeviceTree.Location = new Point(8, 215);
            this.vwDeviceTree.Size = new Size(300, 450);
            this.vwDeviceTree.Name = "vwDeviceTree";
            this.pnlThumbnail.Location = new Point(320, 150);
            this.pnlThumbnail.Size = new Size(THUMBNAIL_COLUMNS * (THUMBNAIL_SIZE.Width + 6) + 20, 480);
            this.pnlThumbnail.AutoScroll = true;
            this.pnlThumbnail.Name = "pnlThumbnail";
            this.chkDateTime.Location = new Point(320, 640);
            this.chkDateTime.AutoSize = true;
            this.chkDateTime.Text = CmnForm.GetWord((int)eWordID.LBL_DATETIME);
            this.chkDateTime.CheckedChanged += new EventHandler(chkDateTime_CheckedChanged);
            this.chkCamTitle.Location = new Point(520, 640);
            this.chkCamTitle.AutoSize = true;
            this.chkCamTitle.Text = CmnForm.GetWord((int)eWordID.LBL_CAMTITLE);
            this.chkCamTitle.CheckedChanged += new EventHandler(chkCamTitle_CheckedChanged);
            this.Controls.Add(this.vwSwitchTree);
            this.Controls.Add(this.vwDeviceTree);
            this.Controls.Add(this.pnlThumbnail);
            this.Controls.Add(this.chkDateTime);
            this.Controls.Add(this.chkCamTitle);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = SystemColors.ControlText;
            this.ForeColor = SystemColors.Info;
            this.Size = new Size(1024, 680);
            this.Name = "Step2Ctrl";
            this.ResumeLayout(false);
        }

        /// <summary>サムネイル表示枠（カメラ1台に1枠）</summary>
        public IEnumerable<PictureBoxThumbnail> ThumbnailBoxes
        {
            get { return m_thumbnailBoxes; }
        }

        /// <summary>レコーダーとの接続エラーが発生しているか</summary>
        public bool IsErrorConnectRecorder
        {
            get { return m_isErrorConnectRecorder; }
        }

        /// <summary>
        /// Does nothing when no handler is attached. An empty string is still sent, because
        /// psetStep2errormessageToScreen uses it to clear the message.
        /// </summary>
        private void prvtSendMessage(string message)
        {
            if (null != onMessageEventOccured)
            {
                onMessageEventOccured(new DetectEventMessage(Screeninfo.SetBoxNo_EasySetup, message));
            }
        }

        /// <summary>
        /// 各カメラの画像を取得し、サムネイル・日時・タイトルを画面に設定する（作業スレッドから呼ばれる）
        /// </summary>
        public void pubGetCameraInfoAndSetToScreen()
        {
            List<MergeCameraInfo> cameras;
            // The copy lets the slow snapshot loop run without holding the lock. The entries are
            // still the shared objects, so ThumbnailResult is written onto them outside the lock.
            lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
            {
                cameras = new List<MergeCameraInfo>(EasySetupMain.deviceManager.ListMergeCameraInfo);
            }
            // Indexed in step with cameras; a null entry means that camera has no picture to show.
            Bitmap[] images = new Bitmap[cameras.Count];
            for (int i = 0; i < cameras.Count; i++)
            {
                MergeCameraInfo info = cameras[i];
                // The model check picks which default admin user name and password are sent to
                // this camera.
                bool isCamBB = CamCtrl.IsModelCameraBB((SystemAdmin.ModelCamera)info.ModelNo);
                string userName = isCamBB ? SharedInstance.DefaultAdminUserNameCamBB : SharedInstance.DefaultAdminUserNameCamIPRO;
                string password = isCamBB ? SharedInstance.DefaultAdminPasswordCamBB : SharedInstance.DefaultAdminPasswordCamIPRO;
                Bitmap bmp = null;
                // The result code is kept on the camera info, because the tree node state and the
                // error message later depend on it.
                info.ThumbnailResult = SACamControl.GetSnapshotCameraImage(info, userName, password, info.ModelNo,
                    SystemAdmin.eSaImageCaptureSizeKinds.IMGCS_QVGA, ref bmp);
                // On failure the log records the port and the result in hex, and any bitmap is
                // dropped so the box shows only its black background.
                if (!DeviceCtrl.IsSuccess(info.ThumbnailResult))
                {
                    SharedInstance.AppLog.Write(string.Format("[APP][Step2] サムネイル取得失敗 Port={0} ret=0x{1:X}", info.PortNo, info.ThumbnailResult));
                    bmp = null;
                }
                images[i] = bmp;
            }
            prvtSetThumbnails(cameras, images);
        }

        private delegate void delegateSetThumbnails(List<MergeCameraInfo> cameras, Bitmap[] images);
        private void prvtSetThumbnails(List<MergeCameraInfo> cameras, Bitmap[] images)
        {
            // Invoke blocks the worker until this same method has run on the UI thread with the
            // same lists.
            if (this.InvokeRequired)
            {
                this.Invoke(new delegateSetThumbnails(prvtSetThumbnails), cameras, images);
                return;
            }
            // Adds boxes until there is one per camera. With 3 boxes and 5 cameras, two new boxes
            // are created and appended to the panel.
            while (m_thumbnailBoxes.Count < cameras.Count)
            {
                PictureBoxThumbnail box = new PictureBoxThumbnail();
                box.Size = THUMBNAIL_SIZE;
                box.SizeMode = PictureBoxSizeMode.StretchImage;
                box.BackColor = Color.Black;
                box.ForeColor = Color.White;
                m_thumbnailBoxes.Add(box);
                pnlThumbnail.Controls.Add(box);
            }
            // One timestamp, taken at display time, is shared by every box.
            string dateStr = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            for (int i = 0; i < m_thumbnailBoxes.Count; i++)
            {
                PictureBoxThumbnail box = m_thumbnailBoxes[i];
                // Leftover boxes from an earlier, longer list are hidden and keep their old Image
                // and Tag.
                box.Visible = i < cameras.Count;
                if (i >= cameras.Count)
                {
                    continue;
                }
                box.Image = images[i];
                box.Tag = cameras[i];
                box.DateStr = dateStr;
                box.CamTitleStr = cameras[i].CameraTitle;
                // The date shows only when both the check box and the camera's own IsDateTimeOn
                // are on; the title needs only the check box.
                box.IsDateOn = chkDateTime.Checked && cameras[i].IsDateTimeOn;
                box.IsCamTitleOn = chkCamTitle.Checked;
                // Looks the node up by the same MAC key used in pubMakeViewDeviceTree. Cameras
                // without a node are skipped.
                NetworkTreeNode node = vwDeviceTree.GetNode(ConvertMAC.ToString(cameras[i].MacAddr, ":"));
                if (null != node)
                {
                    node.DeviceState = DeviceCtrl.IsSuccess(cameras[i].ThumbnailResult) ? DeviceStates.OK : DeviceStates.NG;
                }
            }
            psetStep2errormessageToScreen();
        }

        /// <summary>レコーダーと接続できなかった時の処理</summary>
        public void pubErrorProcOfRecorderNonConnect()
        {
            // Sets the flag before refreshing, so the recorder message wins over any thumbnail
            // error.
            m_isErrorConnectRecorder = true;
            psetStep2errormessageToScreen();
        }

        /// <summary>レコーダーと接続できた時の処理</summary>
        public void pubNormalProcOfRecorderConnect()
        {
            // Does not refresh the message or the recorder node. These change on the next
            // psetStep2errormessageToScreen call or tree rebuild.
            m_isErrorConnectRecorder = false;
        }

        /// <summary>
        /// ツリーで入力したカメラタイトルをカメラ情報リストに設定する
        /// </summary>
        public void pubSetCameraTitleToList()
        {
            // Reads the tree and its text boxes, so it must run on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(pubSetCameraTitleToList));
                return;
            }
            // Flushes what the user is typing into the nodes first; without this, node.Title could
            // still hold the older text.
            prvtTakeTypedTitles();
            lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
            {
                foreach (MergeCameraInfo info in EasySetupMain.deviceManager.ListMergeCameraInfo)
                {
                    // Cameras with no node in the tree keep their current title.
                    NetworkTreeNode node = vwDeviceTree.GetNode(ConvertMAC.ToString(info.MacAddr, ":"));
                    if (null != node)
                    {
                        info.CameraTitle = node.Title;
                        // Runs after the title is assigned, so the default-title check sees the
                        // new text.
                        info.IsDefaultTitle = EasySetupMain.deviceManager.IsDefaultCameraTitle(info, info.PortNo);
                    }
                }
            }
        }

        /// <summary>
        /// 入力中のタイトル欄の文字をそのカメラのノードに移す（ツリーは再配置の時にしか欄の文字を読み返さない）
        /// </summary>
        private void prvtTakeTypedTitles()
        {
            // Only visible CameraTitleTextBox controls tagged with a node are copied; hidden ones
            // are ignored.
            foreach (Control box in vwDeviceTree.Controls)
            {
                if (box is CameraTitleTextBox && box.Visible && box.Tag is NetworkTreeNode)
                {
                    ((NetworkTreeNode)box.Tag).Title = box.Text;
                }
            }
        }

        /// <summary>
        /// カメラタイトルの空欄チェック
        /// </summary>
        /// <returns>false:空欄のタイトルがある</returns>
        public bool pCamTitleblankCheck()
        {
            // The same flush as in pubSetCameraTitleToList, so the check sees unsaved typing.
            prvtTakeTypedTitles();
            foreach (NetworkTreeNode node in vwDeviceTree.Items)
            {
                // Only camera nodes are checked. Null and whitespace-only titles both count as
                // blank, so "  " trims to "" and fails.
                if (node.Tag is MergeCameraInfo && string.IsNullOrEmpty((node.Title ?? string.Empty).Trim()))
                {
                    // Stops at the first blank title and sends a single message.
                    prvtSendMessage(CmnForm.GetWord((int)eWordID.MSG_TITLE_BLANK));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Step2 のエラーメッセージを表示する（レコーダー未接続、サムネイル取得失敗）
        /// </summary>
        public void psetStep2errormessageToScreen()
        {
            // Priority is recorder error, then thumbnail error (only when cameras exist),
            // otherwise an empty message that clears the display.
            string message = string.Empty;
            if (m_isErrorConnectRecorder)
            {
                message = CmnForm.GetWord((int)eWordID.MSG_RECORDER_NONCONNECT);
            }
            else if (EasySetupMain.deviceManager.ListMergeCameraInfo.Count > 0 && EasySetupMain.deviceManager.IsExistErrorItemOfTumbnail())
            {
                message = CmnForm.GetWord((int)eWordID.MSG_THUMBNAIL_ERROR);
            }
            prvtSendMessage(message);
        }

        /// <summary>PCアイコンを登録し、状態を表示する</summary>
        public void pubRegistAndUpdatePCIcon()
        {
            prvtSetPCNode(EasySetupMain.IsLinkUpOK);
        }

        /// <summary>PCアイコンを非アクティブにする（リンクダウン時）</summary>
        public void pubNonRevitalizationPCIcon()
        {
            // Does nothing when the link is up again, so neither the icon nor the main window is
            // told of a link-down.
            if (EasySetupMain.IsLinkUpOK)
            {
                return;
            }
            // Redraws the PC node in its NG form before notifying the main window.
            prvtSetPCNode(false);
            if (null != onLinkDownEventToMainWindow)
            {
                onLinkDownEventToMainWindow();
            }
        }

        private void prvtSetPCNode(bool linkUp)
        {
            LocalNicInfo nic = EasySetupMain.deviceManager.LocalNicInfo;
            // The PC node uses the local NIC's MAC as its key. Any existing node with that key is
            // removed, so each call replaces the node instead of adding another.
            string key = ConvertMAC.ToString(nic.MacAddr, ":");
            if (vwDeviceTree.ContainsKey(key))
            {
                vwDeviceTree.RemoveNode(vwDeviceTree.GetNode(key));
            }
            // Shows the NIC's IPv4 address while linked, otherwise word 3000. The "--" before the
            // tab fills the model column.
            string text = linkUp ? ConvertIp.ToString(nic.IPv4Address) : SharedInstance.WordingCtrl.GetWord(3000);
            NetworkTreeNode node = vwDeviceTree.AddNode(key, nic.PortNo.ToString(), "--" + '\t' + text, NetworkTreeView.NameStyle.Static);
            // If AddNode returns null, no tag, state or image is set.
            if (null == node)
            {
                return;
            }
            node.Tag = nic;
            // While linked, the NIC's own ProcState is shown; otherwise NG is forced.
            node.DeviceState = linkUp ? nic.ProcState : DeviceStates.NG;
            Bitmap img = linkUp ? Properties.Resources.localpc : Properties.Resources.localpc_NG;
            vwDeviceTree.SetNodeImage(node, img, img.Width, img.Height);
        }

        /// <summary>前回構成ファイルの日時表示設定をチェックボックスに反映する</summary>
        public void pubSetPropertyOfDateTimeOn()
        {
            chkDateTime.Checked = EasySetupMain.deviceManager.CheckStatusOfDateTimeProperty();
        }

        /// <summary>カメラタイトル表示チェックボックスの入力可否を設定する（カメラがある時のみ）</summary>
        public void pubSetPropertyOfCamTitleCheckBox()
        {
            // Title display can be switched only when at least one camera exists.
            chkCamTitle.Enabled = EasySetupMain.deviceManager.ListMergeCameraInfo.Count > 0;
        }

        /// <summary>日時表示・タイトル表示の選択をカメラ情報とサムネイルに反映する</summary>
        public void SetCamRegistChange()
        {
            // Covers every box holding a camera in Tag, hidden ones included.
            foreach (PictureBoxThumbnail box in m_thumbnailBoxes)
            {
                MergeCameraInfo info = box.Tag as MergeCameraInfo;
                if (null == info)
                {
                    continue;
                }
                // Stored on the camera info as well, so the next prvtSetThumbnails pass, which
                // ANDs this flag with the check box, gives the same result.
                info.IsDateTimeOn = chkDateTime.Checked;
                box.IsDateOn = chkDateTime.Checked;
                box.IsCamTitleOn = chkCamTitle.Checked;
            }
        }

        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            SetCamRegistChange();
        }

        private void chkCamTitle_CheckedChanged(object sender, EventArgs e)
        {
            SetCamRegistChange();
        }

        /// <summary>
        /// Collects the nodes first so removal does not change the collection being enumerated.
        /// Every item is assumed to be a NetworkTreeNode.
        /// </summary>
        private static void prvtClearTree(NetworkTreeView tree)
        {
            List<NetworkTreeNode> nodes = new List<NetworkTreeNode>();
            foreach (ListViewItem item in tree.Items)
            {
                nodes.Add((NetworkTreeNode)item);
            }
            foreach (NetworkTreeNode node in nodes)
            {
                tree.RemoveNode(node);
            }
        }

        /// <summary>スイッチのツリーを作成する</summary>
        public void pubMakeViewSwitchTree()
        {
            // Clearing first means repeated calls rebuild the tree instead of adding duplicates.
            prvtClearTree(vwSwitchTree);
            foreach (MergeCameraInfo info in EasySetupMain.deviceManager.ListSwitchInfo)
            {
                NetworkTreeNode node = vwSwitchTree.AddNode(ConvertMAC.ToString(info.MacAddr, ":"), info.PortNo.ToString(),
                    info.ModelName + '\t' + ConvertIp.ToString(info.IpAddr), NetworkTreeView.NameStyle.Static);
                if (null == node)
                {
                    continue;
                }
                node.Tag = info;
                node.DeviceState = DeviceStates.OK;
                Bitmap bmp;
                // Switch models missing from the icon table keep the node's default image.
                if (EasySetupMain.deviceManager.SwitchIconTblOK.TryGetValue(info.ModelNo, out bmp))
                {
                    vwSwitchTree.SetNodeImage(node, bmp, bmp.Width, bmp.Height);
                }
            }
        }

        /// <summary>カメラ（タイトル入力欄つき）・レコーダー・PC のツリーを作成する</summary>
        public void pubMakeViewDeviceTree()
        {
            // The device tree is rebuilt in a fixed order: cameras with title text boxes, then
            // recorders, then the PC node.
            prvtClearTree(vwDeviceTree);
            foreach (MergeCameraInfo info in EasySetupMain.deviceManager.ListMergeCameraInfo)
            {
                NetworkTreeNode node = vwDeviceTree.AddNode(ConvertMAC.ToString(info.MacAddr, ":"), info.PortNo.ToString(),
                    info.ModelName + '\t' + info.CameraTitle, NetworkTreeView.NameStyle.TextBox);
                if (null == node)
                {
                    continue;
                }
                node.Tag = info;
                // The state comes from the last snapshot result stored on the camera info.
                node.DeviceState = DeviceCtrl.IsSuccess(info.ThumbnailResult) ? DeviceStates.OK : DeviceStates.NG;
                Bitmap bmp;
                if (EasySetupMain.deviceManager.CameraIconTblOK.TryGetValue(info.ModelNo, out bmp))
                {
                    vwDeviceTree.SetNodeImage(node, bmp, bmp.Width, bmp.Height);
                }
            }
            foreach (MergeRecorderInfo info in EasySetupMain.deviceManager.ListMergeRecorderInfo)
            {
                NetworkTreeNode node = vwDeviceTree.AddNode(ConvertMAC.ToString(info.RecPortPC.MacAddr, ":"), info.PortNo.ToString(),
                    info.RecPortPC.ModelName + '\t' + ConvertIp.ToString(info.RecPortPC.IpAddr), NetworkTreeView.NameStyle.Static);
                if (null == node)
                {
                    continue;
                }
                node.Tag = info;
                // The state reflects the recorder flag only at build time; later flag changes do
                // not update this node.
                node.DeviceState = m_isErrorConnectRecorder ? DeviceStates.NG : DeviceStates.OK;
                Bitmap bmp;
                if (EasySetupMain.deviceManager.RecorderIconTblOK.TryGetValue(info.ModelNo, out bmp))
                {
                    vwDeviceTree.SetNodeImage(node, bmp, bmp.Width, bmp.Height);
                }
            }
            // The PC node is added last, from the current link state.
            pubRegistAndUpdatePCIcon();
        }
    }
}
