/*
 * Extends a progress dialog with a detail list view that shows one row per target device: a state
 * icon, model, MAC address, version, serial number and error text, plus a "done / total" counter.
 * AddDevice creates rows and files them in a hashtable under a key built from the IPv4 address.
 * The SetDeviceState overloads use that key to find every row for an address, update its state,
 * icon and texts, re-sort the list and count moves into a final state. The form is also the list
 * view's comparer: column clicks and form load set the sort column, order and key fields that
 * Compare reads. Init builds the controls, images and columns, so it has to run before any device
 * is added; the control accessors marshal onto the UI thread with Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    #region Data struct
    #endregion

    #region ProgressFormExt
    public class ProgressFormExt : ProgressForm, IComparer
    {
        #region Member Values

        #region Enumerations
        /// <summary>
        /// Values index both the list view columns and each row's sub-items, in the order
        /// SetupDeviceList adds the columns; NoOfColumns sizes VisibleDevListColumns.
        /// </summary>
        public enum DeviceListColumn : int
        {
            IPv4Addr = 0,
            ModelName,
            MacAddress,
            Version,
            SerialNo,
			ErrDetail,

            NoOfColumns
        };

        /// <summary>
        /// Ids passed to the word lookup to fetch display text; BarBar supplies the model name when
        /// none is found.
        /// </summary>
        private enum WordId : int
        {
            Dummy = 0,

            BarBar = 10000002,

            BtnClose = 30000108,
        };

        /// <summary>
        /// Positions must match the order Init adds images. Rows use (int)DeviceStates directly as
        /// their image index, so the state images have to sit at the indexes the DeviceStates
        /// values take.
        /// </summary>
        private enum ImageListIndex : int
        {
            Run = 0,
            Wait,
            Cancel,
            NG,
            OK,
            SortAscending,
            SortDescending,
            Dummy,
        }

        /// <summary>
        /// Chooses whether Compare orders rows by the DeviceStates value stored in sub-item 0's Tag
        /// or by the text of the sort column.
        /// </summary>
        private enum SortKeyDeviceList
        {
            DeviceState = 0,
            ColumnText,
        }

        #endregion

        //==============================================================
        #region Consts
        private int MaxDeviceCount;
        #endregion

        //==============================================================
        #region Fileds;
        private ImageList DeviceStateImageList;
		/// <summary>
		/// Maps a CreateKeyListViewTable key to a List&lt;ListViewItem&gt;. Adding the same address
		/// twice appends a second row under the same key, and later state updates touch all rows
		/// for that address.
		/// </summary>
		private Hashtable ListViewItems = new Hashtable();
        /// <summary>
        /// Counts rows that went from a non-final to a final state. It only grows, and lblDevCnt
        /// shows it against MaxDeviceCount.
        /// </summary>
        private int FinishedDeviceCount = 0;

        /// <summary>
        /// Index of the column Compare sorts on; 0 is the IP address column, which has its own sort
        /// rules.
        /// </summary>
        private int _sortColumnDeviceList = 0;
        /// <summary>
        /// Stays None until ProgressForm_Load or a column click sets it; Compare negates its result
        /// only for Descending.
        /// </summary>
        private SortOrder _sortOrderDeviceList = System.Windows.Forms.SortOrder.None;
        private SortKeyDeviceList _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
		/// <summary>
		/// One flag per DeviceListColumn. The column width handlers pin hidden columns to width 0.
		/// </summary>
		private bool[] VisibleDevListColumns = new bool[(int)DeviceListColumn.NoOfColumns];

        private ListView listVwDevice;
        private Label lblDateTimeStart;
        private Label lblDateTimeFinish;
        private Label lblDevCnt;
        private Button btnClose;
        private IContainer components = null;

        #endregion

        #endregion

        //==============================================================
        #region Methods

        #region Public methods

        #region Constructor
        public ProgressFormExt()
            : base()
        {
        }


        public ProgressFormExt(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner)
            : base(formStyle, owner)
        {
        }


        public ProgressFormExt(CmnDefine.ProgressFormStyle  formStyle,
                               CmnMainForm                  owner,
                               Thread                       thread,
                               Object                       threadParm)
            : base(formStyle, owner, thread, threadParm)
        {
        }


        public ProgressFormExt(CmnDefine.ProgressFormStyle  formStyle,
                               Thread                       thread,
                               Object                       threadParm)
            : base(formStyle, thread, threadParm)
        {
        }
        #endregion

        #region Protectd methods
        protected override void Init()
        {
            // Base initialisation runs first, then InitializeComponent creates the list view,
            // labels and button that the rest of this method uses.
            base.Init();

            InitializeComponent();

		    // Add images
		    DeviceStateImageList = new ImageList();
		    // Magenta pixels in the resource bitmaps are drawn as transparent.
		    DeviceStateImageList.ColorDepth = ColorDepth.Depth16Bit;
		    DeviceStateImageList.TransparentColor = Color.Magenta;
		    // This order must stay in step with ImageListIndex and with the DeviceStates values
		    // used as row image indexes.
		    DeviceStateImageList.Images.Add(Resources.StateRun);
		    DeviceStateImageList.Images.Add(Resources.StateWait);
		    DeviceStateImageList.Images.Add(Resources.StateCancel);
		    DeviceStateImageList.Images.Add(Resources.StateNG);
		    DeviceStateImageList.Images.Add(Resources.StateOK);
		    DeviceStateImageList.Images.Add(Resources.SortAscending);
    		DeviceStateImageList.Images.Add(Resources.SortDescending);
		    DeviceStateImageList.Images.Add(Resources.Dummy);

		    // The same image list serves the row state icons and the column header sort arrows;
		    // the Dummy image is used to blank a header.
		    listVwDevice.SmallImageList = DeviceStateImageList;

            // Replaces the designer caption with the word-table text.
            btnClose.Text = CmnForm.GetWord((int)WordId.BtnClose);

            SetupDeviceList( FormStyle);

            // The button stays disabled until EnableControl(CloseBtn, true) turns it, and the
            // title-bar box, back on.
            btnClose.Enabled = false;
        }


        /// <summary>
        /// Adds the columns in DeviceListColumn order, picks the visible columns for the form
        /// style, and installs this form as the sorter and the column-click handler.
        /// </summary>
        protected void SetupDeviceList(CmnDefine.ProgressFormStyle formStyle)
        {
            // SetControlText can replace these header texts and widths later.
            listVwDevice.Columns.Add("IP Address",                 140);
            listVwDevice.Columns.Add("Model",                      140);
            listVwDevice.Columns.Add("MAC addr",                   170);
            listVwDevice.Columns.Add("Ver of Previous or Cur",      150);
            listVwDevice.Columns.Add("SerialNo",                 120);
			listVwDevice.Columns.Add("Error contents",             540);

		    // Every column starts visible; the style branches below then hide some.
		    for (int idx = 0 ; idx < VisibleDevListColumns.Length; idx++)
		    {
			    VisibleDevListColumns[idx] = true;
		    }
		
		    // Standard hides the serial number, Extra1 also hides the MAC and version columns, and
		    // Extra2 keeps all six columns.
		    if (CmnDefine.ProgressFormStyle.Standard == formStyle)
		    {
    			VisibleDevListColumns[(int)DeviceListColumn.SerialNo] = false;
		    }
		    else if (CmnDefine.ProgressFormStyle.Extra1 == formStyle)
		    {
			    VisibleDevListColumns[(int)DeviceListColumn.MacAddress] = false;
			    VisibleDevListColumns[(int)DeviceListColumn.Version] = false;
			    VisibleDevListColumns[(int)DeviceListColumn.SerialNo] = false;
		    }
		    else if (CmnDefine.ProgressFormStyle.Extra2 == formStyle)
		    {
		    }
		
            // Assigning the sorter makes the list view use Compare below, with whatever sort state
            // the fields hold.
            listVwDevice.ListViewItemSorter = this;
            listVwDevice.ColumnClick += new
                ColumnClickEventHandler(lstViewDevices_ColumnClick);
        }
        #endregion


        #region Impleneted methods: IComparer
        /// <summary>
        /// Returns -1 when either item is null (including both), and 0 when the sort column index
        /// is outside either item's sub-items. Otherwise it computes a signed difference and flips
        /// its sign for Descending.
        /// </summary>
        public int Compare(Object x, Object y)
		{
			ListViewItem ItemX, ItemY;
			int n = 0;
			int ipX, ipY;

			if ((x != null) && (null != y))
			{

				ItemX = (ListViewItem)x;
				ItemY = (ListViewItem)y;

				// Guards the sub-item indexing below, so a short row compares as equal instead of
				// throwing.
				if ((0 <= _sortColumnDeviceList) &&
				    (ItemX.SubItems.Count > _sortColumnDeviceList) &&
				    (ItemY.SubItems.Count > _sortColumnDeviceList))
				{
					n = 0;

					try
					{
						if (SortKeyDeviceList.ColumnText == _sortKeyDeviceList)
						{
							// Column 0 holds dotted IP text, which is compared as integers rather
							// than as strings.
							if (0 == _sortColumnDeviceList)
							{
								ipX = ConvertIp.ToInt(ItemX.SubItems[_sortColumnDeviceList].Text);
								ipY = ConvertIp.ToInt(ItemY.SubItems[_sortColumnDeviceList].Text);
								// HostToNetworkOrder reverses the byte order on little-endian
								// hosts, so the order depends on how ConvertIp.ToInt lays out the
								// octets.
								ipX = IPAddress.HostToNetworkOrder(ipX);
								ipY = IPAddress.HostToNetworkOrder(ipY);
								n = ipX - ipY;
							}
							else
							{
								// Plain string CompareTo, which is culture-sensitive, so "10"
								// sorts before "9" in text columns.
								n = ItemX.SubItems[_sortColumnDeviceList].Text
 								            .CompareTo(ItemY.SubItems[_sortColumnDeviceList].Text);
							}
						}
						else if (SortKeyDeviceList.DeviceState == _sortKeyDeviceList)
						{
							// Orders by the numeric DeviceStates value stored in sub-item 0's Tag
							// by AddDevice and SetDeviceState.
							n = (int)((ProgressForm.DeviceStates)ItemX.SubItems[0].Tag)
							   -(int)((ProgressForm.DeviceStates)ItemY.SubItems[0].Tag);
						}

					}
					catch (Exception ex)
					{
						// Any failure, such as a Tag that is not a DeviceStates, makes the pair
						// compare as equal.
						n = 0;
						Debug.WriteLine("Class ListViewItemComparer ソート中に例外発生：" + ex.Message + ", " + ex.Source);
					}

					if (SortOrder.Descending == _sortOrderDeviceList)
					{
						n = -n;
					}

					return n;
				}
				else
					return 0;
			}
			else
				return -1;
		}

		#endregion
		#region Impleneted methods: ProgressForm abstract
		#region Specialized
        /// <summary>
        /// Builds a row whose sub-item 0 is the IP text and sub-item 1 the model name, falling back
        /// to the BarBar word when the lookup gives null or empty. Four empty sub-items follow, so
        /// indexes 0 to 5 (through ErrDetail) always exist for the setters. The row is added to the
        /// list view before the caller sets its Tag and icon.
        /// </summary>
        protected void AddDevice(eSaDeviceKinds deviceType, int modelNo, int ipv4Address, out ListViewItem listItem)
        {
            listItem = new ListViewItem();

            listItem.SubItems[0].Text = ConvertIp.ToString(ipv4Address);
            string modelName = SharedInstance.GetModelName((eSaDeviceKinds)deviceType, modelNo);
            if (string.IsNullOrEmpty(modelName)) { modelName = SharedInstance.WordingCtrl.GetWord((int)WordId.BarBar); }
            listItem.SubItems.Add(modelName);
            listItem.SubItems.Add(string.Empty);
            listItem.SubItems.Add(string.Empty);
            listItem.SubItems.Add(string.Empty);
			listItem.SubItems.Add(string.Empty);

            listVwDevice.Items.Add(listItem);
        }


		/// <summary>
		/// Adds the row, gives it the state icon and Tag, then files it under the address key,
		/// either starting a new list or appending to the existing one.
		/// </summary>
		public override void AddDevice(eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state)
		{
			ListViewItem listItem = null;

			AddDevice(deviceType, modelNo, ipv4Address, out listItem);

			listItem.ImageIndex = (int)state;
			listItem.SubItems[0].Tag = state;

			string key = CreateKeyListViewTable(ipv4Address);

			if (!ListViewItems.ContainsKey(key))
			{
				List<ListViewItem> li = new List<ListViewItem>();

				li.Add(listItem);
				ListViewItems.Add(key, li);
			}
			else
			{
				List<ListViewItem> li = (List<ListViewItem>)ListViewItems[key];
				li.Add(listItem);
			}
		}


        /// <summary>
        /// Same as the four-argument overload, but it also fills the MAC and version sub-items
        /// before filing the row under its address key.
        /// </summary>
        public override void AddDevice(eSaDeviceKinds deviceType, int  modelNo, int ipv4Address, DeviceStates state,
                                       string  macAddress, string version)
        {
            ListViewItem listItem = null;

            AddDevice(deviceType, modelNo, ipv4Address, out listItem);

            listItem.ImageIndex = (int)state;
            listItem.SubItems[0].Tag = state;

			listItem.SubItems[(int)DeviceListColumn.MacAddress].Text = macAddress;
			listItem.SubItems[(int)DeviceListColumn.Version].Text = version;

            string key = CreateKeyListViewTable(ipv4Address);

            if (!ListViewItems.ContainsKey(key))
            {
                List<ListViewItem> li = new List<ListViewItem>();

                li.Add(listItem);
                ListViewItems.Add(key, li);
            }
            else
            {
                List<ListViewItem> li = (List<ListViewItem>)ListViewItems[key];
                li.Add(listItem);
            }
        }


        /// <summary>
        /// Passing an empty message also blanks the error column of the matching rows.
        /// </summary>
        public override void SetDeviceState(eSaDeviceKinds deviceType, 
		                                    int modelNo, int ipv4Address, DeviceStates newState)
        {
            SetDeviceState(deviceType, modelNo, ipv4Address, newState, string.Empty);
        }


        /// <summary>
        /// For each row under the address key, it swaps the Tag and icon to the new state, writes
        /// the error text and re-sorts. The counter rises only on a non-final to final move. For
        /// example, Run to OK adds 1, but a later OK to NG adds nothing because OK is already
        /// final. An address that was never added changes nothing and counts nothing.
        /// </summary>
        public override void SetDeviceState(eSaDeviceKinds deviceType, 
		                                    int modelNo, int ipv4Address, DeviceStates newState, string errorMessage)
        {
            string key = CreateKeyListViewTable(ipv4Address);

            if (ListViewItems.ContainsKey(key))
            {
                List<ListViewItem> li = (List<ListViewItem>)ListViewItems[key];
                foreach (ListViewItem item in li)
                {
					DeviceStates oldstate = (DeviceStates)item.SubItems[0].Tag;

                    item.SubItems[0].Tag = newState;
                    item.ImageIndex = (int)newState;
					item.SubItems[(int)DeviceListColumn.ErrDetail].Text = errorMessage;
                    // Sorting happens inside the loop, once per matching row, so state ordering
                    // follows each change right away.
                    listVwDevice.Sort();

                    if (IsFinalState(oldstate) == false && IsFinalState(newState) == true)
                    {
                        ++FinishedDeviceCount;

                        ShowDeviceCount(FinishedDeviceCount);
                    }
                }
            }
        }


        /// <summary>
        /// Cancel, OK and NG are final; any other state counts as still in progress.
        /// </summary>
        bool IsFinalState(DeviceStates state)
        {
            bool bRet = false;

            if (DeviceStates.Cancel == state ||
                DeviceStates.OK == state ||
                DeviceStates.NG == state)
            {
                bRet = true;
            }

            return bRet;
        }


        /// <summary>
        /// First applies the state through the five-argument overload, which also clears the error
        /// text, then overwrites MAC and version on every row for the address.
        /// </summary>
        public override void SetDeviceState(eSaDeviceKinds deviceType, 
		                                   int modelNo, int ipv4Address, DeviceStates newState,
									       string macAddress, string version)
        {
            SetDeviceState(deviceType, modelNo, ipv4Address, newState, string.Empty);

            string key = CreateKeyListViewTable(ipv4Address);

            if (ListViewItems.ContainsKey(key))
            {
                List<ListViewItem> li = (List<ListViewItem>)ListViewItems[key];
                foreach (ListViewItem item in li)
                {
					item.SubItems[(int)DeviceListColumn.MacAddress].Text = macAddress;
					item.SubItems[(int)DeviceListColumn.Version].Text = version;
                }
            }
        }


        /// <summary>
        /// Runs the six-argument chain first, which clears the error column; the error text written
        /// afterwards is therefore the value that remains.
        /// </summary>
        public override void SetDeviceState(eSaDeviceKinds deviceType, 
		                                   int modelNo, int ipv4Address, DeviceStates newState,
									       string macAddress, string version, string errorMessage)
        {
            SetDeviceState(deviceType, modelNo, ipv4Address, newState, macAddress, version);

            string key = CreateKeyListViewTable(ipv4Address);

            if (ListViewItems.ContainsKey(key))
            {
                List<ListViewItem> li = (List<ListViewItem>)ListViewItems[key];
                foreach (ListViewItem item in li)
                {
					item.SubItems[(int)DeviceListColumn.ErrDetail].Text = errorMessage;
                }
            }
        }


        /// <summary>
        /// Uses an empty error message, so the error column of the device's rows is cleared.
        /// </summary>
        public override void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf)
        {
            SetDeviceState(newState, devInf, string.Empty);
        }

        /// <summary>
        /// Derives the address integer and a "-"-separated MAC string from devInf and runs the full
        /// state update. It then rewrites the detail columns from devInf on every row for that
        /// address.
        /// </summary>
        public override void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf, string errorMessage)
        {
            SetDeviceState((eSaDeviceKinds)devInf.DevType, devInf.ModelNo, ConvertIp.ToInt(devInf.IpAddress), newState,
			               ConvertMAC.ToString(devInf.MacAddr, "-"), devInf.Version);

            string key = CreateKeyListViewTable(ConvertIp.ToInt(devInf.IpAddress));
            if (ListViewItems.ContainsKey(key))
            {
                List<ListViewItem> li = (List<ListViewItem>)ListViewItems[key];
                foreach (ListViewItem item in li)
                {
					item.SubItems[(int)DeviceListColumn.MacAddress].Text = ConvertMAC.ToString(devInf.MacAddr, "-");

					string pre = string.Empty;

					// Only in Extra2 style, and only when devInf's runtime type is exactly
					// TargetDeviceInfoVersionUp (not a subclass), the Version column shows
					// PreVersion; every other case shows Version.
					if (CmnDefine.ProgressFormStyle.Extra2 == FormStyle)
					{
						if (typeof(TargetDeviceInfoVersionUp) == devInf.GetType())
						{
							TargetDeviceInfoVersionUp versionUpInf = (TargetDeviceInfoVersionUp)devInf;

							pre = versionUpInf.PreVersion;
						}
						else
							pre = devInf.Version;
					}
					else
					{
						pre = devInf.Version;
					}

					item.SubItems[(int)DeviceListColumn.Version].Text = pre;

                    // IOU1 devices keep the model name set from the lookup in AddDevice; other
                    // kinds take devInf.ModelName.
                    if (eSaDeviceKinds.IOU1 != (eSaDeviceKinds)devInf.DevType)
                    {
					    item.SubItems[(int)DeviceListColumn.ModelName].Text = devInf.ModelName;
                    }

					item.SubItems[(int)DeviceListColumn.SerialNo].Text = devInf.SerialNo;
					item.SubItems[(int)DeviceListColumn.ErrDetail].Text = errorMessage;

                }
            }
        }


        /// <summary>
        /// Called off the UI thread, it re-enters itself through a synchronous Invoke, so the
        /// caller waits for the UI thread. Only CloseBtn is handled, and ControlBox follows the
        /// button so both close paths turn on or off together.
        /// </summary>
        public override void EnableControl(CmnDefine.eControls con, bool bEnable)
        {
            if (this.InvokeRequired)
            {
                EnableControlDelegate d = new EnableControlDelegate(EnableControl);
                object[] o = new object[2] { con, bEnable };
                this.Invoke(d, o);
            }
            else
            {
                if (CmnDefine.eControls.CloseBtn == con)
                {
                    this.btnClose.Enabled = bEnable;
					this.ControlBox       = bEnable;
                }
            }
        }


        /// <summary>
        /// Stores the total and refreshes the label at once, so it can be called before or after
        /// devices finish.
        /// </summary>
        public override void SetMaxDeviceCount(int maxDeviceCount)
        {
            MaxDeviceCount = maxDeviceCount;

            // lblDevCnt
            ShowDeviceCount(FinishedDeviceCount);
        }


        protected void ShowDeviceCount(int completedDeviceCount)
        {
            // For example, 3 finished out of 10 shows "3 / 10".
            this.lblDevCnt.Text = string.Format("{0:d} / {1:d}", completedDeviceCount, MaxDeviceCount);
        }


        /// <summary>
        /// Marshals through Invoke when needed and returns the UI thread's result; control types
        /// other than the close button and the two date labels give an empty string.
        /// </summary>
        public override string GetControlText(CmnDefine.eControls typ)
        {
            string rtnVal;

            if (this.InvokeRequired)
            {
                GetControlTextDelegate d = new GetControlTextDelegate(GetControlText);
                object[] co = new object[1] { typ };
                return (string)this.Invoke(d, co);
            }
            else
            {
                rtnVal = string.Empty;
                if (CmnDefine.eControls.CloseBtn == typ)
                {
                    rtnVal = btnClose.Text;
                }
                else if (CmnDefine.eControls.DateTimeStart == typ)
				{
                    rtnVal = lblDateTimeStart.Text;
				}
                else if (CmnDefine.eControls.DateTimeFinish == typ)
				{
                    rtnVal = lblDateTimeFinish.Text;
				}
            }

            return rtnVal;
        }


        /// <summary>
        /// Marshals through Invoke when needed; control types other than the close button and the
        /// two date labels are ignored.
        /// </summary>
        public override void SetControlText(CmnDefine.eControls typ, string captionText)
        {
            if (this.InvokeRequired)
            {
                SetControlTextDelegate d = new SetControlTextDelegate(SetControlText);
                object[] co = new object[2] { typ, captionText };
                this.Invoke(d, co);
            }
            else
            {
                if (CmnDefine.eControls.CloseBtn == typ)
                {
                    btnClose.Text = captionText;
                }
                else if (CmnDefine.eControls.DateTimeStart == typ)
				{
                    lblDateTimeStart.Text = captionText;
				}
                else if (CmnDefine.eControls.DateTimeFinish == typ)
				{
                    lblDateTimeFinish.Text = captionText;
				}
            }
        }


        /// <summary>
        /// Renames a device list header; columnNo must be a valid column index or the Columns
        /// indexer throws.
        /// </summary>
        public override void SetControlText(CmnDefine.eControls typ, int columnNo, string columnText)
        {
            if (this.InvokeRequired)
            {
                SetControlTextDelegate2 d = new SetControlTextDelegate2(SetControlText);
                object[] o = new object[3] { typ, columnNo, columnText };
                this.Invoke(d, o);
            }
            else
            {
                if (CmnDefine.eControls.DeviceList == typ)
                {
                    listVwDevice.Columns[columnNo].Text = columnText;
                }
            }
        }


        /// <summary>
        /// Sets the header text through the three-argument overload, then the width. A hidden
        /// column's width is pushed back to 0 by listVwDevice_ColumnWidthChanged when that event
        /// fires.
        /// </summary>
        public override void SetControlText(CmnDefine.eControls typ,
                                            int columnNo, string columnText, int columnWidth)
        {
            if (this.InvokeRequired)
            {
                SetControlTextDelegate3 d = new SetControlTextDelegate3(SetControlText);
                object[] co = new object[4] { typ, columnNo, columnText, columnWidth };
                this.Invoke(d, co);
            }
            else
            {
                SetControlText(typ, columnNo, columnText);

                if (CmnDefine.eControls.DeviceList == typ)
                {
                    listVwDevice.Columns[columnNo].Width = columnWidth;
                }
            }
        }
        #endregion

        #region Event methods
        #endregion
        #endregion

        #region Private methods
        #region Event methods
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel, so a modal caller sees Cancel.
            Close();
        }
        #endregion

        // create key
        private static string CreateKeyListViewTable(int ipv4Address)
        {
            // The key is the decimal address followed by an underscore, for example 123456 gives
            // "123456_".
            string sRet = string.Format("{0}_", ipv4Address);

            return sRet;
        }


        /// <summary>
        /// Forces a hidden column back to width 0 after any width change; the inner check avoids
        /// setting the width again when it is already 0.
        /// </summary>
        private void listVwDevice_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (false == VisibleDevListColumns[e.ColumnIndex])
            {
                if (0 != listVwDevice.Columns[e.ColumnIndex].Width)
                    listVwDevice.Columns[e.ColumnIndex].Width = 0;
            }
        }


        //--------------------------------------------------------------------------
        // Function    : カラムの最小幅が変更された
        //--------------------------------------------------------------------------
        private void listVwDevice_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Blocks a resize drag on a hidden column and keeps its proposed width at 0.
            if (false == VisibleDevListColumns[e.ColumnIndex])
            {
                e.Cancel = true;
                if (0 != e.NewWidth)
                    e.NewWidth = 0;
            }
        }


        //--------------------------------------------------------------------------
        // Function    : リストアイテムを列項目でソートする
        //--------------------------------------------------------------------------
        private void lstViewDevices_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The sorter is taken off while the sort fields change and put back at the end;
            // putting it back makes the list view sort again under the new settings.
            listVwDevice.ListViewItemSorter = null;

            //---- 既存アイコンは全部クリアする
            int ncol = listVwDevice.Columns.Count;
            for (int i = 0; i < ncol; ++i)
            {
                // Blanks every header icon first, so only the clicked column shows an arrow
                // afterwards.
                listVwDevice.Columns[i].ImageIndex = (int)ImageListIndex.Dummy;
            }

            //---- ソート列の初期化
            if (_sortColumnDeviceList != e.Column)
            {
                _sortOrderDeviceList = System.Windows.Forms.SortOrder.Ascending;

                if (0 == e.Column)
                    _sortKeyDeviceList = SortKeyDeviceList.DeviceState;
                else
                    _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
            }
            else
            {
                // Repeated clicks on column 0 cycle through four steps: state ascending, state
                // descending, IP ascending, IP descending, then back to state ascending. Each
                // return to ascending switches the key.
                if (0 == e.Column)
                {
                    if (SortOrder.Ascending == _sortOrderDeviceList)
                    {
                        _sortOrderDeviceList = System.Windows.Forms.SortOrder.Descending;
                    }
                    else if (SortOrder.Descending == _sortOrderDeviceList
                        || SortOrder.None == _sortOrderDeviceList)
                    {
                        _sortOrderDeviceList = System.Windows.Forms.SortOrder.Ascending;

                        if (SortKeyDeviceList.DeviceState == _sortKeyDeviceList)
                            _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
                        else
                            _sortKeyDeviceList = SortKeyDeviceList.DeviceState;
                    }

                }
                else
                {
                    // Repeated clicks on another column only toggle the order; the key stays
                    // column text.
                    if (SortOrder.Ascending == _sortOrderDeviceList)
                    {
                        _sortOrderDeviceList = System.Windows.Forms.SortOrder.Descending;
                    }
                    else if (SortOrder.Descending == _sortOrderDeviceList
                        || SortOrder.None == _sortOrderDeviceList)
                    {
                        _sortOrderDeviceList = System.Windows.Forms.SortOrder.Ascending;
                    }

                    _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
                }

            }

            _sortColumnDeviceList = e.Column;

            //---- ソートに応じて、選択中の列のアイコンを変更する
            int ColImgIndex = (int)ImageListIndex.Dummy;
            // Any order other than Ascending shows the descending arrow.
            if (SortOrder.Ascending == _sortOrderDeviceList)
                ColImgIndex = (int)ImageListIndex.SortAscending;
            else
                ColImgIndex = (int)ImageListIndex.SortDescending;

            listVwDevice.ListViewItemSorter = this;

            listVwDevice.Columns[e.Column].ImageIndex = ColImgIndex;
        }



        /// <summary>
        /// Detaches the sorter during base loading, then sets the default sort: state ascending
        /// with the arrow on column 0. The column index keeps its current value, which starts at 0,
        /// so the first click on column 0 switches to state descending.
        /// </summary>
        protected override void ProgressForm_Load(object sender, EventArgs e)
        {
            listVwDevice.ListViewItemSorter = null;

            base.ProgressForm_Load(sender, e);

            // 列ソート用アイコンをクリアする
            int ncol = listVwDevice.Columns.Count;
            for (int i = 0; i < ncol; ++i)
            {
                listVwDevice.Columns[i].ImageIndex = (int)ImageListIndex.Dummy;
            }

			_sortOrderDeviceList = SortOrder.Ascending;
			_sortKeyDeviceList = SortKeyDeviceList.DeviceState;

            listVwDevice.Columns[0].ImageIndex = (int)ImageListIndex.SortAscending;
            listVwDevice.ListViewItemSorter = this;
        }
        #endregion
        #endregion

        #region Overrides
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Creates the list view, the close button and three labels, moves and resizes the
        /// inherited progress controls, and wires the column width handlers that keep hidden
        /// columns at width 0. The SetChildIndex calls then set the stacking order of all controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.listVwDevice = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDateTimeStart = new System.Windows.Forms.Label();
            this.lblDateTimeFinish = new System.Windows.Forms.Label();
            this.lblDevCnt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lblProgressText
            //
            this.lblProgressText.Font     = new System.Drawing.Font("Arial", 8f);
            this.lblProgressText.Location = new System.Drawing.Point(14, 13);
            //
            // ProgressBarCtrl
            //
            this.ProgressBarCtrl.Font     = new System.Drawing.Font("Arial", 8f);
            this.ProgressBarCtrl.Location = new System.Drawing.Point(83, 97);
            this.ProgressBarCtrl.Size     = new System.Drawing.Size(411, 15);
            //
            // pnlAnimation
            //
            this.pnlAnimation.Font     = new System.Drawing.Font("Arial", 8f);
            this.pnlAnimation.Location = new System.Drawing.Point(231, 32);
            this.pnlAnimation.Margin   = new System.Windows.Forms.Padding(0);
            this.pnlAnimation.Size     = new System.Drawing.Size(272, 57);
            //
            // listVwDevice
            //
            this.listVwDevice.FullRowSelect = true;
            this.listVwDevice.HideSelection = false;
            this.listVwDevice.Location = new System.Drawing.Point(14, 127);
            this.listVwDevice.Name = "listVwDevice";
            this.listVwDevice.Size = new System.Drawing.Size(481, 247);
            this.listVwDevice.TabIndex = 8;
            this.listVwDevice.UseCompatibleStateImageBehavior = false;
            this.listVwDevice.View = System.Windows.Forms.View.Details;
            this.listVwDevice.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listVwDevice_ColumnWidthChanged);
            this.listVwDevice.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listVwDevice_ColumnWidthChanging);
            //
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(415, 387);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // lblDateTimeStart
            //
            this.lblDateTimeStart.AutoSize = true;
            this.lblDateTimeStart.ForeColor = System.Drawing.Color.White;
            this.lblDateTimeStart.Location = new System.Drawing.Point(14, 46);
            this.lblDateTimeStart.Name = "lblDateTimeStart";
            this.lblDateTimeStart.Size = new System.Drawing.Size(141, 14);
            this.lblDateTimeStart.TabIndex = 10;
            this.lblDateTimeStart.Text = "Start  : 2008/05/26 05:32:45";
            //
            // lblDateTimeFinish
            //
            this.lblDateTimeFinish.AutoSize = true;
            this.lblDateTimeFinish.ForeColor = System.Drawing.Color.White;
            this.lblDateTimeFinish.Location = new System.Drawing.Point(14, 65);
            this.lblDateTimeFinish.Name = "lblDateTimeFinish";
            this.lblDateTimeFinish.Size = new System.Drawing.Size(149, 14);
            this.lblDateTimeFinish.TabIndex = 10;
            this.lblDateTimeFinish.Text = "Finish   : 2008/05/26 05:39:13";
            //
            // lblDevCnt
            //
            this.lblDevCnt.AutoSize = true;
            this.lblDevCnt.ForeColor = System.Drawing.Color.White;
            this.lblDevCnt.Location = new System.Drawing.Point(24, 97);
            this.lblDevCnt.Name = "lblDevCnt";
            this.lblDevCnt.Size = new System.Drawing.Size(52, 14);
            this.lblDevCnt.TabIndex = 10;
            this.lblDevCnt.Text = "125 / 256";
            //
            // ProgressFormExt
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(509, 422);
            this.Controls.Add(this.lblDateTimeStart);
            this.Controls.Add(this.listVwDevice);
            this.Controls.Add(this.lblDateTimeFinish);
            this.Controls.Add(this.lblDevCnt);
            this.Controls.Add(this.btnClose);
            this.Name = "ProgressFormExt";
            this.Text = "ProgressFormExt";
            //
            // Z-Order
            //
            this.Controls.SetChildIndex(this.pnlAnimation, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblDevCnt, 0);
            this.Controls.SetChildIndex(this.lblDateTimeFinish, 0);
            this.Controls.SetChildIndex(this.listVwDevice, 0);
            this.Controls.SetChildIndex(this.lblDateTimeStart, 0);
            this.Controls.SetChildIndex(this.ProgressBarCtrl, 0);
            this.Controls.SetChildIndex(this.lblProgressText, 0);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region Threads
        //==============================================================
        // Delegates for Invoking
        private delegate void EnableControlDelegate(CmnDefine.eControls  con, bool bEnable);

        /// <summary>
        /// Each delegate matches one overload so that Invoke can call it again on the UI thread;
        /// GetControlTextDelegate's string comes back as Invoke's object result.
        /// </summary>
        private delegate string GetControlTextDelegate(CmnDefine.eControls typ);

        private delegate void SetControlTextDelegate(CmnDefine.eControls typ, string captionText);

        private delegate void SetControlTextDelegate2(CmnDefine.eControls typ, 
                                                      int columnNo, string columnText);
        private delegate void SetControlTextDelegate3(CmnDefine.eControls typ,
                                             int columnNo, string columnText, int columnWidth);
        #endregion

        #endregion
    }
    #endregion
}
