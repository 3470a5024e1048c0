/*
 * Owner-drawn ListView in Details view that lists devices by port number, each with a coloured
 * state dot, an optional model image and a title. Nodes added with a key are indexed in
 * m_nodeHash, and images are indexed by node in m_deviceImageHash; OnDrawItem reads both to paint
 * each row. A pool of CameraTitleTextBox controls sits over the Title column so titles can be
 * edited. WndProc calls AdjustTableItemForCameraTitleTextBox on scroll, wheel and header
 * notifications; that method first writes edited text back into node titles and then reassigns
 * boxes to rows from TopItem down. AdjustDisplayPositionForCameraTitleTextBox grows the pool to
 * fit the control height, and blocked header tracking keeps column widths fixed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Management;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;


namespace EasySetup
{
    /// <summary>
    /// This is a UI extension of the ListView control. This control allows you to easily
    /// add nodes to your list and have them displayed in a heirarchical way.
    /// </summary>
    public class NetworkTreeView : ListView, INetworkTreeViewExt
    {
        #region Winmessage

        /// <summary>
        /// Win32 message ids that WndProc compares against m.Msg; scroll and wheel messages trigger
        /// realignment of the title text boxes.
        /// </summary>
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        private const int WM_MOUSEWHEEL = 0x020A;

        /// <summary>
        /// Scroll request codes carried in the low word of WParam; the horizontal codes below reuse
        /// the same numbers, so WndProc's switches match by value rather than by name.
        /// </summary>
        private const int SB_LINEUP = 0;        // vertical
        private const int SB_LINEDOWN = 1;      // vertical
        private const int SB_PAGEUP = 2;        // vertical
        private const int SB_PAGEDOWN = 3;      // vertical
        private const int SB_THUMBPOSITION = 4; // vertical/horizontal
        private const int SB_THUMTRACK = 5;     // vertical/horizontal
        private const int SB_TOP = 6;           // vertical
        private const int SB_BOTTMOM = 7;       // vertical
        private const int SB_ENDSCROLL = 8;     // vertical

        private const int SB_LINELEFT = 0;      // horizontal
        private const int SB_LINERIGHT = 1;     // horizontal
        private const int SB_PAGELEFT = 2;      // horizontal
        private const int SB_PAGERIGHT = 3;     // horizontal
        private const int SB_LEFT = 6;          // horizontal
        private const int SB_RIGHT = 7;         // horizontal

        /// <summary>
        /// WM_SETCURSOR is swallowed in WndProc, and WM_NOTIFY is inspected for header drag
        /// notifications.
        /// </summary>
        private const int WM_SETCURSOR = 0x0020;
        private const int WM_NOTIFY = 0x004E;

        /// <summary>
        /// Header notification codes are offsets from HDN_FIRST, so HDN_BEGINTRACKA is -306 and
        /// HDN_BEGINTRACKW is -326; the header sends them when a column divider drag starts.
        /// </summary>
        private const int HDN_FIRST = -300;

        /// <summary>
        /// Holds the Win32 WM_PAINT id; WndProc handles it specially only while the control is
        /// disabled.
        /// </summary>
        private int WM_PAINT = 15;

        private const int HDN_BEGINTRACKA = HDN_FIRST - 6;
        private const int HDN_BEGINTRACKW = HDN_FIRST - 26;

        /// <summary>
        /// Mirrors the Win32 NMHDR header at the start of every WM_NOTIFY payload; the sequential
        /// layout and field order must match for m.GetLParam to read code correctly.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        private struct NMHDR
        {
            public IntPtr hwndFrom;
            public IntPtr idFrom;
            public int code;
        }
        #endregion Winmessage

        /// <summary>
        /// Column positions in the order the constructor adds them; AdjustLocationTextBox sums the
        /// widths of the columns before Title to find the Title column's left edge.
        /// </summary>
        public enum ColumnIndexes
        {
            Ch              = 0,
            ModelName       = 1,
            Title           = 2,
            NoOfColumns     = 3
        }

        /// <summary>
        /// Static rows show the title only as drawn text; TextBox rows are given an editable box
        /// from the pool whenever AdjustTableItemForCameraTitleTextBox runs.
        /// </summary>
        public enum NameStyle
        {
            Static          = 0,
            TextBox         = 1
        }

        /// <summary>
        /// Fixed pixel widths used when columns are created and restored on every width change
        /// attempt.
        /// </summary>
        private enum ColumnWidth
        {
            Ch              = 60,
            ModelName       = 100,
            Title           = 131
        }

        /// <summary>
        /// Ids passed to WordingCtrl.GetWord to fetch the localized header captions.
        /// </summary>
        private enum WordID
        {
            ColumnNameCh                = 6072,
            ColumnNameModelName         = 6073,
            ColumnNameTitle             = 6074
        }

        /// <summary>
        /// Pool of title boxes indexed by row offset from TopItem, not by node; each box is
        /// reassigned to a different node as the view scrolls.
        /// </summary>
        private List<CameraTitleTextBox> m_cameraTitleTextBoxList = new List<CameraTitleTextBox>();
        private bool m_isModified;
        /// <summary>
        /// Row height in pixels; it starts at 15 and only grows in SetNodeImage, and it is used
        /// both to centre drawing and to count how many rows fit.
        /// </summary>
        private int m_ItemHeight = 15;
        /// <summary>
        /// Maps a caller-supplied key to its node; only the keyed AddNode overloads insert here.
        /// </summary>
        private Hashtable m_nodeHash;
        /// <summary>
        /// Maps a node to the image drawn in the model-name area of its row.
        /// </summary>
        private Hashtable m_deviceImageHash;
        /// <summary>
        /// One brush per DeviceStates value, indexed by the state cast to int in OnDrawItem.
        /// </summary>
        private Brush[] m_deviceStateBrushes;
        /// <summary>
        /// Header bounds captured on the first header paint; the disabled-paint branch of WndProc
        /// uses its height.
        /// </summary>
        private Rectangle m_columnRectangle;
        /// <summary>
        /// Created lazily by CreateGraphics on the first disabled paint and reused afterwards.
        /// </summary>
        private Graphics g;

        public bool IsModified
        {
            get
            {
                return this.m_isModified;
            }
            set
            {
                this.m_isModified = value;
            }
        }
        public int ItemHeight
        {
            get
            {
                return this.m_ItemHeight;
            }
        }
        /// <summary>
        /// OnDrawItem reads this for each selected row; the result depends on Focused, which is why
        /// the focus handlers invalidate. A focused read creates a new brush each time.
        /// </summary>
        public Brush BackColorSelectedNode
        {
            get
            {
                if(this.Focused)
                {
                    return new SolidBrush(Color.FromArgb(255, 193, 101));
                }
                else
                {
                    return Brushes.Gray;
                }
            }
        }

        /// <summary>
        /// OwnerDraw makes the DrawColumnHeader and DrawItem handlers do all painting, and Details
        /// view is required for the columns and header.
        /// </summary>
        public NetworkTreeView()
        {
            this.m_nodeHash = new Hashtable();
            this.m_deviceImageHash = new Hashtable();

            this.OwnerDraw = true;
            this.FullRowSelect = true;
            this.MultiSelect = false;

            this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(OnDrawColumnHeader);
            this.DrawItem += new DrawListViewItemEventHandler(OnDrawItem);
            
            this.MouseDown += new MouseEventHandler(OnMouseDown);
            this.GotFocus +=new EventHandler(OnGotFocus);
            this.LostFocus += new EventHandler(OnLosttFocus);

            this.View = View.Details;
            this.ColumnWidthChanging += new ColumnWidthChangingEventHandler(NetworkTreeView_ColumnWidthChanging);

            // Columns are added only when the wording controller exists, and their order must
            // match ColumnIndexes.
            if (null != AcCommon.SharedInstance.WordingCtrl)
            {
                this.Columns.Add(AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordID.ColumnNameCh), (int)ColumnWidth.Ch);
                this.Columns.Add(AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordID.ColumnNameModelName), (int)ColumnWidth.ModelName);
                this.Columns.Add(AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordID.ColumnNameTitle), (int)ColumnWidth.Title);
            }

            // The array is sized by MaxDeviceStates so that any state value can index it; several
            // states share one colour.
            this.m_deviceStateBrushes    = new Brush[(int)DeviceStates.MaxDeviceStates];
            this.m_deviceStateBrushes[(int)DeviceStates.OK]             = Brushes.LimeGreen;
            this.m_deviceStateBrushes[(int)DeviceStates.IpModified]     = Brushes.LimeGreen;
            this.m_deviceStateBrushes[(int)DeviceStates.Initialized]    = Brushes.LimeGreen;
            this.m_deviceStateBrushes[(int)DeviceStates.TitleGet]       = Brushes.LimeGreen;
            this.m_deviceStateBrushes[(int)DeviceStates.EasyIpSetUnLimited] = Brushes.LimeGreen;
            this.m_deviceStateBrushes[(int)DeviceStates.FirmError]      = Brushes.Red;
            this.m_deviceStateBrushes[(int)DeviceStates.ModelError]     = Brushes.Red;
            this.m_deviceStateBrushes[(int)DeviceStates.Processing]     = Brushes.Blue;
            this.m_deviceStateBrushes[(int)DeviceStates.Error]          = Brushes.Red;
            this.m_deviceStateBrushes[(int)DeviceStates.Maintenance]    = Brushes.Gray;
            this.m_deviceStateBrushes[(int)DeviceStates.OtherMaint]     = Brushes.Gray;
            this.m_deviceStateBrushes[(int)DeviceStates.Remote]         = Brushes.Gray;
            this.m_deviceStateBrushes[(int)DeviceStates.WarmUp]         = Brushes.Gray;
            this.m_deviceStateBrushes[(int)DeviceStates.DiagMode]       = new SolidBrush(Color.FromArgb(255, 120, 30));
        }

        /// <summary>
        /// Autoassign a nodeKey and create a new node and insert it under currentNode.
        /// </summary>
        public NetworkTreeNode AddNode(string portNo, string name)
        {
            // Nodes added without a key never enter m_nodeHash, so GetNode, ContainsKey and
            // RemoveNodeByKey cannot reach them, but RemoveNode can. This overload creates no
            // title box. On an exception it logs and returns null.
            NetworkTreeNode node = null;

            try
            {
                this.m_isModified = true;

                node = new NetworkTreeNode(portNo, name);
                this.Items.Add(node);
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
            return node;
        }
        /// <summary>
        /// Manualy assign a nodeKey and create a new node and insert it under currentNode.
        /// </summary>
        public NetworkTreeNode AddNode(object nodeKey, string portNo, string name)
        {
            this.m_isModified = true;
            // Delegates to the four-argument overload with NameStyle.Static, which sets the
            // modified flag again and returns null on a duplicate key.
            NetworkTreeNode node = this.AddNode(nodeKey, portNo, name, NameStyle.Static);
            return node;
        }
        /// <summary>
        /// Manualy assign a nodeKey and create a new node and insert it under currentNode.
        /// </summary>
        public NetworkTreeNode AddNode(object nodeKey, string portNo, string name, NameStyle nameStyle)
        {
            // Returns null if the key is already registered, or if any step throws; for example, a
            // null key makes Hashtable throw, and that is caught and logged here.
            NetworkTreeNode node = null;

            try
            {
                this.m_isModified = true;

                // 同じキーの物が登録されていた場合はスルーする
                if (this.ContainsKey(nodeKey))
                {
                    // Duplicate keys return null and add nothing, so the first node registered
                    // under a key stays.
                    return null;
                }

                // add to list view
                node = new NetworkTreeNode(portNo, name, nameStyle);
                // The item is added to Items before being indexed, so if the hash insert throws,
                // the row stays visible but is not keyed.
                this.Items.Add(node);

                lock (this.m_nodeHash)
                {
                    this.m_nodeHash.Add(nodeKey, node);
                }

                // テキストボックスの追従(再描画時の対応)
                AdjustDisplayPositionForCameraTitleTextBox();

                // テキストボックスの追従(表示サイズ変更時の対応)
                if (NameStyle.TextBox == nameStyle)
                {
                    // Every add already grew the pool above; only TextBox-style nodes also get an
                    // immediate realignment so a box appears on the new row.
                    AdjustTableItemForCameraTitleTextBox();
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
            return node;
        }

        /// <summary>
        /// Removes the node's image entry, whose key is the node itself, and its key entry, found
        /// by matching the value. It then removes the row. Items is held locked for the whole
        /// sequence.
        /// </summary>
        public void RemoveNode(NetworkTreeNode removeNode)
        {
            try
            {
                lock (this.Items)
                {
                    this.m_isModified = true;

                    // remove node and image
                    IDictionaryEnumerator dicEnem;

                    lock (this.m_deviceImageHash)
                    {
                        dicEnem = m_deviceImageHash.GetEnumerator();
                        while (dicEnem.MoveNext())
                        {
                            if (removeNode.Equals(dicEnem.Key))
                            {
                                // The loop breaks right after removing; moving a Hashtable
                                // enumerator on after the table changes throws
                                // InvalidOperationException.
                                this.m_deviceImageHash.Remove(dicEnem.Key);
                                break;
                            }
                        }
                    }

                    lock (this.m_nodeHash)
                    {
                        dicEnem = m_nodeHash.GetEnumerator();
                        while (dicEnem.MoveNext())
                        {
                            if (removeNode.Equals(dicEnem.Value))
                            {
                                // Only the first key mapped to this node is removed; the break is
                                // needed for the same enumerator reason as above.
                                this.m_nodeHash.Remove(dicEnem.Key);
                                break;
                            }
                        }
                    }

                    this.Items.Remove(removeNode);
                }
            }
            catch (Exception e)
            {
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>
        /// An unknown key changes nothing in Items or m_nodeHash. The image entry is removed only
        /// if nodeKey itself is a key in m_deviceImageHash.
        /// </summary>
        public void RemoveNodeByKey(object nodeKey)
        {
            try
            {
                this.m_isModified = true;

                // remove from ListView
                if (this.ContainsKey(nodeKey))
                {
                    lock (this.Items)
                    {
                        lock (this.m_nodeHash)
                        {
                            this.Items.Remove((NetworkTreeNode)this.m_nodeHash[nodeKey]);
                        }
                    }

                    lock (this.m_nodeHash)
                    {
                        this.m_nodeHash.Remove(nodeKey);
                    }
                }

                // remove from imagelist
                lock (this.m_deviceImageHash)
                {
                    if (this.m_deviceImageHash.ContainsKey(nodeKey))
                    {
                        this.m_deviceImageHash.Remove(nodeKey);
                    }
                }
            }
            catch (Exception e)
            {
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }
        
        /// <summary>
        /// Returns null for an unknown key; the existence check and the fetch take the lock
        /// separately.
        /// </summary>
        public NetworkTreeNode GetNode(object nodeKey)
        {
            if (!ContainsKey(nodeKey))
            {
                return null;
            }

            NetworkTreeNode node = null;

            lock (this.m_nodeHash)
            {
                node = (NetworkTreeNode)this.m_nodeHash[nodeKey];
            }
            return node;
        }

        public bool ContainsKey(object nodeKey)
        {
            bool ret = false;
            lock (this.m_nodeHash)
            {
                ret = this.m_nodeHash.ContainsKey(nodeKey);
            }
            return ret;
        }

        /// <summary>
        /// Scales bmp to the given size and stores it for OnDrawItem; a taller image also raises
        /// ItemHeight. Null arguments throw before the try, while other failures are logged.
        /// </summary>
        public void SetNodeImage(NetworkTreeNode node, Bitmap bmp, int imageWidth, int imageHeight)
        {
            if (null == node)
            {
                throw new ArgumentNullException("node");
            }
            if (null == bmp)
            {
                throw new ArgumentNullException("bmp");
            }

            try
            {
                this.m_isModified = true;

                ImageList imgList = new ImageList();

                // Image size が 15px / item で足りない場合は、Item毎に高さを合わせた Image を Hashに保持する
                imgList.ImageSize = new Size(imageWidth, imageHeight);
                // Magenta pixels in the source become transparent in the stored image.
                imgList.Images.Add(new Bitmap(bmp, imageWidth, imageHeight), Color.Magenta);

                lock (this.m_deviceImageHash)
                {
                    if (!this.m_deviceImageHash.ContainsKey(node))
                    {
                        // A node already present has its image replaced, so calling this again
                        // updates the picture.
                        this.m_deviceImageHash.Add(node, imgList.Images[0]);
                    }
                    else
                    {
                        this.m_deviceImageHash[node] = imgList.Images[0];
                    }
                }
                
                // ItemHeight only grows. For example, at 15 an image of height 30 raises it to 30,
                // and a later image of height 30 leaves it and SmallImageList unchanged.
                if (imageHeight > this.ItemHeight)
                {
                    this.m_ItemHeight = imageHeight;
                    // Setting a SmallImageList with a taller image size makes the ListView rows
                    // that tall; the image is still drawn by OnDrawItem from m_deviceImageHash.
                    this.SmallImageList = imgList;
                    node.ImageIndex = 0;
                }

                // Row heights may have changed, so the title boxes are repositioned before the
                // repaint.
                AdjustTableItemForCameraTitleTextBox();

                this.Invalidate();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>
        /// Stores a resized Bitmap without a transparent colour; an ImageList is built only when
        /// the image is taller than the current rows, and only to raise the row height.
        /// </summary>
        public void SetNodeImage(NetworkTreeNode node, System.Drawing.Image img, int imageWidth, int imageHeight)
        {
            if (null == node)
            {
                throw new ArgumentNullException("node");
            }
            if (null == img)
            {
                throw new ArgumentNullException("img");
            }

            try
            {
                this.m_isModified = true;

                ImageList imgList;

                lock (this.m_deviceImageHash)
                {
                    if (!this.m_deviceImageHash.ContainsKey(node))
                    {
                        this.m_deviceImageHash.Add(node, new Bitmap(img, imageWidth, imageHeight));
                    }
                    else
                    {
                        this.m_deviceImageHash[node] = new Bitmap(img, imageWidth, imageHeight);
                    }
                }

                if (imageHeight > this.ItemHeight)
                {
                    this.m_ItemHeight = imageHeight;
                    imgList = new ImageList();
                    imgList.ImageSize = new Size(imageWidth, imageHeight);
                    lock (this.m_deviceImageHash)
                    {
                        imgList.Images.Add((Image)m_deviceImageHash[node]);
                    }
                    this.SmallImageList = imgList;
                    node.ImageIndex = 0;
                }

                AdjustTableItemForCameraTitleTextBox();

                this.Invalidate();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }

        #region protected override void WndProc(ref Message m)

        /// <summary>
        /// Inspects messages before the base ListView sees them; flag stays true unless a message
        /// is fully handled here, and in that case base.WndProc is skipped.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            bool flag = true;

            // While disabled, the area below the last visible row and the header is painted with
            // BackColor; the base paint still runs afterwards.
            if (this.WM_PAINT == m.Msg && !this.Enabled)
            {
                if(null == this.g)
                {
                    this.g = this.CreateGraphics();
                }

                int i = 0;
                if (0 < this.Items.Count)
                {
                    // The painted area starts below the rows from TopItem to the end. For example,
                    // rows of 15 pixels, 10 items, TopItem index 4 and a header of 20 give 15 * 6
                    // + 20 = 110.
                    i = this.Items[0].Bounds.Height * (this.Items.Count - this.TopItem.Index) + m_columnRectangle.Height;
                }
                else
                {
                    i = m_columnRectangle.Height;
                }

                this.g.FillRectangle(new SolidBrush(this.BackColor), 0, i, this.Width, this.Height);
            }
            else if (WM_MOUSEWHEEL == m.Msg)
            {
                this.AdjustTableItemForCameraTitleTextBox();
            }
            else if ( WM_HSCROLL == m.Msg)
            {
                // The low word of WParam is the scroll request code; for example, WParam
                // 0x00050004 gives 4, SB_THUMBPOSITION.
                long lvalue = (long)m.WParam;

                var value = ((((uint)(((ulong)(lvalue) & 0xFFFFUL)))));
                // Every listed horizontal request realigns the boxes, and the base still performs
                // the scroll.
                switch (value)
                {
                    case SB_LINEUP:
                    case SB_LINEDOWN:
                    case SB_PAGEUP:
                    case SB_PAGEDOWN:
                    case SB_THUMBPOSITION:
                    case SB_THUMTRACK:
                    case SB_LEFT:
                    case SB_RIGHT:
                    case SB_ENDSCROLL:
                        AdjustTableItemForCameraTitleTextBox();
                        break;
                    default:
                        break;
                }
            }
            else if (WM_VSCROLL == m.Msg)
            {
                long lvalue = (long)m.WParam;

                var value = ((((uint)(((ulong)(lvalue) & 0xFFFFUL)))));
                // Every listed vertical request realigns the boxes, and the base still performs
                // the scroll.
                switch (value)
                {
                    case SB_LINEUP:
                    case SB_LINEDOWN:
                    case SB_PAGEUP:
                    case SB_PAGEDOWN:
                    case SB_THUMBPOSITION:
                    case SB_THUMTRACK:
                    case SB_TOP:
                    case SB_BOTTMOM:
                    case SB_ENDSCROLL:
                        AdjustTableItemForCameraTitleTextBox();
                        break;
                    default:
                        break;
                }
            }
            else if (WM_NOTIFY == m.Msg)
            {
                // Reads only the notification code from the NMHDR that LParam points to.
                NetworkTreeView.NMHDR structure = (NetworkTreeView.NMHDR)m.GetLParam(typeof(NetworkTreeView.NMHDR));
                int code = structure.code;

                // ignore changing column widths
                if (code == HDN_BEGINTRACKW || code == HDN_BEGINTRACKA)
                {
                    // Returning nonzero for a begin-track notification stops the header from
                    // starting a column resize, and the message does not reach the base.
                    m.Result = (IntPtr)1; // true
                    flag = false;
                }
                else
                {
                    // Any other notification realigns the boxes and is then passed on to the base.
                    AdjustTableItemForCameraTitleTextBox();
                }
            }
            else if (WM_SETCURSOR == m.Msg)
            {
                // Marked as handled and not passed to the base, so the ListView's own cursor
                // handling is skipped.
                m.Result = (IntPtr)1;// true
                flag = false;
            }

            if (flag)
            {
                base.WndProc(ref m);
            }
        }
        #endregion

        #region OnDrawColumnHeader

        /// <summary>
        /// Paints each header cell as black with centred ForeColor text and WhiteSmoke lines at the
        /// right and bottom edges. It also sets m_isModified on every header paint.
        /// </summary>
        private void OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            this.m_isModified = true;

            // The bounds are captured only once, from the first paint with a nonzero height.
            if (this.m_columnRectangle.Height == 0)
            {
                this.m_columnRectangle = e.Bounds;
            }

            e.DrawDefault = false;

            e.Graphics.FillRectangle(Brushes.Black, e.Bounds);

            TextRenderer.DrawText(e.Graphics, e.Header.Text, this.Font, e.Bounds, this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

            int lineWidth = 1;

            using (Pen p = new Pen(Brushes.WhiteSmoke , lineWidth))
            {
                e.Graphics.DrawLine(p,
                    new Point(e.Bounds.X + e.Bounds.Width - lineWidth, e.Bounds.Y),
                    new Point(e.Bounds.X + e.Bounds.Width - lineWidth, e.Bounds.Height - 1));

                e.Graphics.DrawLine(p,
                    new Point(e.Bounds.X, e.Bounds.Y + e.Bounds.Height - lineWidth),
                    new Point(e.Bounds.X + e.Bounds.Width - lineWidth, e.Bounds.Y + e.Bounds.Height - lineWidth));
            }
        }
        #endregion

        #region OnDrawItem

        /// <summary>
        /// Paints a whole row by hand: the background, a state dot with the port number on it, the
        /// node image, and then the text of sub-items 1 onward clipped to their column widths. Any
        /// exception is logged, and the rest of that row is left unpainted.
        /// </summary>
        private void OnDrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;

            try
            {
                NetworkTreeNode item = (NetworkTreeNode)e.Item;
                Color foreColor;
                Rectangle rcSubItemRect;
                int subitemNum = this.Columns.Count;
                int x = e.Bounds.X + this.Margin.Left;
                // Diameter of the state dot and size of the port-number box. With ItemHeight 15
                // the dot's top is at Bounds.Y + 7 - 9, which is Bounds.Y - 2.
                int d = 18;
                int y = 0;

                if (e.Item.Selected)
                {
                    e.Graphics.FillRectangle(this.BackColorSelectedNode, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                    // Selected text uses the bitwise complement of ForeColor's ARGB value, alpha
                    // bits included; for example, 0xFF000000 becomes 0x00FFFFFF.
                    foreColor = Color.FromArgb(~this.ForeColor.ToArgb());
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                    foreColor = this.ForeColor;
                }
                // When unfocused, painting the last row also clears everything below it to
                // BackColor.
                if ((!this.Focused) && (this.Items.Count - 1 == e.ItemIndex))
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.Bounds.X, e.Bounds.Y + e.Bounds.Height, this.Width, this.Height);
                }
                
                rcSubItemRect = e.Bounds;

                // PortNo

                y = e.Bounds.Y + ItemHeight / 2 - d / 2;
                // state icon
                e.Graphics.FillEllipse(this.m_deviceStateBrushes[(int)item.DeviceState], e.Bounds.X + 1, y, d, d);

                // draw port no
                y = e.Bounds.Y + (ItemHeight - this.Font.Height) / 2 + 1;
                // PortNo is a string, so the D2 specifier has no effect, and only the width of 2
                // applies: "5" becomes " 5" and "12" stays "12".
                string portNo = String.Format("{0,2:D2}", item.PortNo);
                // A non-numeric PortNo makes int.Parse throw, so the catch logs it and the rest of
                // the row is not drawn. Port numbers of 10 and above are drawn 2 pixels further
                // right.
                if (int.Parse(item.PortNo) < 10)
                {
                    TextRenderer.DrawText(e.Graphics, portNo, this.Font, new Rectangle(e.Bounds.X + 1, y, d, d), this.ForeColor, TextFormatFlags.SingleLine | TextFormatFlags.HorizontalCenter);
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, portNo, this.Font, new Rectangle(e.Bounds.X + 3, y, d, d), this.ForeColor, TextFormatFlags.SingleLine | TextFormatFlags.HorizontalCenter);
                }

                // draw model name

                lock (this.m_deviceImageHash)
                {
                    // The image is drawn at its stored size, starting at the row top, just to the
                    // right of the state dot.
                    if (m_deviceImageHash.ContainsKey(item))
                    {
                        Bitmap bmp = (Bitmap)this.m_deviceImageHash[item];
                        Point pnt  = new Point(this.Margin.Left + rcSubItemRect.X + d, e.Bounds.Location.Y);
                        e.Graphics.DrawImage(bmp, pnt);
                        x += bmp.Width;
                    }
                }

                // Text starts at the left edge of column 1, after the channel column.
                rcSubItemRect.X = e.Bounds.X + this.Margin.Left + this.Columns[0].Width;

                // draw other text
                for (int i = 1 ; i < subitemNum ; ++i)
                {
                    // The model-name column gets its background repainted so that the image does
                    // not show behind the text.
                    if (1 == i)
                    {
                        // about column Model Name
                        if (e.Item.Selected)
                        {
                            e.Graphics.FillRectangle(this.BackColorSelectedNode, rcSubItemRect.X, rcSubItemRect.Y, this.Columns[1].Width, rcSubItemRect.Height);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rcSubItemRect.X, rcSubItemRect.Y, this.Columns[1].Width, rcSubItemRect.Height);
                        }
                    }
                    rcSubItemRect.Width = this.Columns[i].Width;

                    // The title column's text is drawn here as well; on TextBox-style rows the
                    // child text box covers it.
                    TextRenderer.DrawText(e.Graphics, e.Item.SubItems[i].Text, this.Font, rcSubItemRect, foreColor, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    rcSubItemRect.X += this.Columns[i].Width;
                }
            }
            catch (Exception exp)
            {
                System.Diagnostics.Trace.WriteLine(exp.ToString());
                AcCommon.SharedInstance.AppLog.Write(exp.ToString());
            }
        }

        #endregion

        #region OnMouseDown

        /// <summary>
        /// A click on a row clears every current selection and selects and focuses that row, while
        /// a click on empty space leaves the selection as it was.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo info = ((ListView)sender).HitTest(e.X, e.Y);
            if (info == null || info.Item == null)
            {
                return;
            }

            foreach (ListViewItem item in this.SelectedItems)
            {
                item.Selected = false;
                item.Focused = false;
            }

            info.Item.Selected = true;
            info.Item.Focused = true;

            this.Invalidate();
        }

        #endregion

        #region OnGotFocus
        /// <summary>
        /// The selection brush depends on focus, so the whole control is repainted.
        /// </summary>
        private void OnGotFocus(object sender, EventArgs e)
        {
            this.Invalidate();
        }
        #endregion

        #region OnLosttFocus

        /// <summary>
        /// Repaints so that selected rows switch to the unfocused brush.
        /// </summary>
        private void OnLosttFocus(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        #endregion

        #region NetworkTreeView_ColumnWidthChanging
        /// <summary>
        /// Cancels every width change and resets the three known columns to their fixed widths;
        /// columns beyond Title only have the change cancelled.
        /// </summary>
        private void NetworkTreeView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;

            switch(e.ColumnIndex)
            {
                    case (int)ColumnIndexes.Ch:
                        e.NewWidth = (int)ColumnWidth.Ch;
                        break;
                    case (int)ColumnIndexes.ModelName:
                        e.NewWidth = (int)ColumnWidth.ModelName;
                        break;
                    case (int)ColumnIndexes.Title:
                        e.NewWidth = (int)ColumnWidth.Title;
                        break;
                    default:
                        break;
            }
        }
        #endregion

        #region public NetworkTreeNode SelectedNode

        /// <summary>
        /// Returns the first selected row, or null when none is selected. Setting null does nothing
        /// and does not clear the selection.
        /// </summary>
        public NetworkTreeNode SelectedNode
        {
            get
            {
                if (null == this.SelectedItems || 0 >= this.SelectedItems.Count)
                {
                    return null;
                }

                return (NetworkTreeNode)this.SelectedItems[0];
            }
            set
            {
                if (null != value)
                {
                    value.Selected = true;
                    value.Focused = true;
                }
            }
        }
        #endregion

        #region delegate AdjustTableItemForCameraTitleTextBox

        /// <summary>
        /// Used by the two adjusters to re-invoke themselves on the control's thread.
        /// </summary>
        private delegate void DelegateAdjustDisplayPositionForCameraTitleTextBox();
        private delegate void DelegateAdjustTableItemForCameraTitleTextBox();

        #endregion

        #region public string[] CamTitleTextBox

        /// <summary>
        /// Returns one entry per pool box in pool order. Boxes never assigned to a node (Tag null)
        /// leave their entry null, and a hidden box that was assigned earlier still reports its
        /// text.
        /// </summary>
        public string[] CamTitleTextBox
        {
            get
            {
                string[] list = new string[this.m_cameraTitleTextBoxList.Count];

                for (int i = 0; i < this.m_cameraTitleTextBoxList.Count; ++i)
                {
                    if (null != this.m_cameraTitleTextBoxList[i].Tag)
                    {
                        list[i] = this.m_cameraTitleTextBoxList[i].Text;
                    }
                    else
                    {
                        continue;
                    }
                }
                return list;
            }
        }

        #endregion

        #region INetworkTreeViewExt メンバ


        /// <summary>
        /// Exposes Items as the node collection for INetworkTreeViewExt.
        /// </summary>
        public ListView.ListViewItemCollection Nodes
        {
            get 
            {
                return this.Items;
            }
        }

        #endregion

        #region private AdjustTableItemForCameraTitleTextBox

        /// <summary>
        /// 表示位置変更時のテキストボックスの追従処理
        /// ListView の WndProc から呼ばれるメソッド
        /// 描画スレッド以外から利用することはできない
        /// </summary>
        private void AdjustTableItemForCameraTitleTextBox()
        {
            // InvokeRequired は OS が生成したスレッドからの呼び出しかどうかを判定している
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run this method, then returns.
                this.Invoke(new DelegateAdjustTableItemForCameraTitleTextBox(AdjustTableItemForCameraTitleTextBox));
                return;
            }
            try
            {
                // 1ページに何個アイテムが表示されるか
                int pageItemCount;
                int i;
                int j;

                lock (this.m_cameraTitleTextBoxList)
                {
                    // 移動する前に座標情報のアップデート
                    for (i = 0 ; i < m_cameraTitleTextBoxList.Count ; ++i)
                    {
                        // Edited text is saved into each visible box's node before the boxes are
                        // reassigned; without this step, edits would be lost when a box moves to
                        // another row.
                        if (m_cameraTitleTextBoxList[i].Visible)
                        {
                            ((NetworkTreeNode)m_cameraTitleTextBoxList[i].Tag).Title = m_cameraTitleTextBoxList[i].Text;
                        }
                    }
                }
                
                // 切り上げ
                pageItemCount = this.Height / this.ItemHeight;
                // Rounds up the number of rows that fit; for example, Height 100 and ItemHeight 15
                // give 6 rows with remainder 10, so 7.
                if (0 < (this.Height % this.ItemHeight))
                {
                    pageItemCount++;
                }

                // Sets TopItem to the first node only when there are at least two nodes.
                if (null == this.TopItem && 1 < this.Nodes.Count)
                {
                    this.TopItem = (NetworkTreeNode)this.Nodes[0];
                }

                j = 0;
                bool startFlg = false;
                int textBoxLengh = 0;
                lock (this.m_cameraTitleTextBoxList)
                {
                    textBoxLengh = this.m_cameraTitleTextBoxList.Count;
                }

                // j counts rows from TopItem to the end of the list. Box j must exist for every
                // TextBox-style row in that range, and AdjustDisplayPositionForCameraTitleTextBox
                // creates as many boxes as rows fit in the control height.
                foreach (NetworkTreeNode node in Nodes)
                {
                    if (node == this.TopItem)
                    {
                        startFlg = true;
                    }

                    if (startFlg)
                    {
                        if (NameStyle.TextBox == node.NameStyle)
                        {
                            lock (this.m_cameraTitleTextBoxList)
                            {
                                // The box takes the node's current title, then is moved onto that
                                // row and bound to the node.
                                this.m_cameraTitleTextBoxList[j].Text = node.Title;
                                // テキストボックスの移動
                                AdjustLocationTextBox(node, this.m_cameraTitleTextBoxList[j]);
                            }
                        }
                        else
                        {
                            // A static row hides whichever box had this offset, if the pool is
                            // that large.
                            if (j < textBoxLengh)
                            {
                                lock (this.m_cameraTitleTextBoxList)
                                {
                                    this.m_cameraTitleTextBoxList[j].Visible = false;
                                }
                            }
                        }

                        j++;
                    }
                }

                // Boxes past the last row from TopItem are hidden; for example, with TopItem at
                // index 3 of 10 nodes, j ends at 7, so boxes 7 and later are hidden.
                for (i = j; i < textBoxLengh; ++i)
                {
                    lock (this.m_cameraTitleTextBoxList)
                    {
                        this.m_cameraTitleTextBoxList[i].Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>
        /// Places the box at the left edge of the Title column, vertically centred on the node's
        /// row, then shows it and ties it to the node through Tag.
        /// </summary>
        private void AdjustLocationTextBox(NetworkTreeNode node, TextBox txtBox)
        {
            try
            {
                // テキストボックスのX位置
                int nx = node.Bounds.X;
                // Adds the widths of the columns before Title; for example, with node.Bounds.X 0
                // and widths 60 and 100, the box's x is 160.
                for (int j = 0 ; j < (int)ColumnIndexes.Title ; ++j)
                {
                    nx += this.Columns[j].Width;
                }

                // テキストボックスのY位置
                int ny = 0;
                // Centres the box on the row; for example, row Y 20, ItemHeight 15 and box height
                // 20 give 20 + 7 - 10 = 17.
                ny = node.Bounds.Y + this.ItemHeight / 2 - txtBox.Height / 2;

                // Rows partly scrolled above the top would give a negative y, so the box is
                // clamped to the top edge.
                if (0 > ny)
                {
                    ny = 0;
                }

                // 位置設定
                txtBox.Location = new Point(nx, ny);
                // 可視化
                txtBox.Visible = true;
                // Tag tells the next write-back and CamTitleTextBox which node this box's text
                // belongs to.
                txtBox.Tag = node;
                System.Diagnostics.Trace.WriteLine("node.Bounds.X" + node.Bounds.X.ToString() + ", title=" + txtBox.Text + ",x=" + nx + ",y=" + ny);
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }

        #endregion

        #region private void AdjustDisplayPositionForCameraTitleTextBox()

        /// <summary>
        /// ListViewがサイズ変更された場合に、ちらつき防止の為にListViewから呼ばれるメソッド
        /// 描画時には、ちらつき防止の為に外部から呼ばれるメソッドではないため、Invoke で呼ぶ
        /// </summary>
        private void AdjustDisplayPositionForCameraTitleTextBox()
        {
            // InvokeRequired は OS が生成したスレッドからの呼び出しかどうかを判定している
            if (this.InvokeRequired)
            {
                Invoke(new DelegateAdjustDisplayPositionForCameraTitleTextBox(AdjustDisplayPositionForCameraTitleTextBox));
                return;
            }
            try
            {
                // １ページに何個アイテムを表示できるか
                int pageItemCount = this.Height / this.ItemHeight;
                // Rounds up the number of rows that fit, in the same way as in
                // AdjustTableItemForCameraTitleTextBox; the pool grows to this count and never
                // shrinks.
                if (0 < (this.Height % this.ItemHeight))
                {
                    pageItemCount++;
                }
                
                int textboxCount;
                lock (this.m_cameraTitleTextBoxList)
                {
                    textboxCount = this.m_cameraTitleTextBoxList.Count;
                }

                // Only the missing boxes are created; for example, 3 existing boxes and 7 rows
                // give boxes 3 to 6.
                if (pageItemCount > textboxCount)
                {
                    CameraTitleTextBox txtBoxNew;

                    lock (this.m_cameraTitleTextBoxList)
                    {
                        txtBoxNew = null;

                        // ウインドウのリサイズ前のアイテム数から作成
                        for (int i = textboxCount; i < pageItemCount; i++)
                        {
                            // カメラタイトルを編集する為のテキストボックスを作成
                            txtBoxNew = new CameraTitleTextBox();
                            // The initial bounds are temporary, because AdjustLocationTextBox
                            // moves each box onto its row. The width equals the ColumnWidth.Title
                            // value.
                            txtBoxNew.Bounds = new Rectangle(new Point(10, this.ItemHeight * i), new Size(131, 15));
                            txtBoxNew.Font = this.Font;
                            txtBoxNew.TabStop = true;
                            txtBoxNew.TabIndex = textboxCount + 1;
                            txtBoxNew.Visible = false;
                            // MaxLength is also the byte-weighted limit enforced in
                            // txtBox_TextChanged.
                            txtBoxNew.MaxLength = 15;

                            txtBoxNew.TextChanged += new EventHandler(txtBox_TextChanged);

                            this.m_cameraTitleTextBoxList.Add(txtBoxNew);
                            // Adding the box as a child control of the ListView makes it draw over
                            // the rows.
                            this.Controls.Add(txtBoxNew);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
        }
        #endregion

        #region TestTextChanged Event
        /// <summary>
        /// テキストボックスが変更された(変更サインをトップ側にしらせるために使用する)
        /// </summary>
        public event EventHandler TestTextChanged;

        /// <summary>
        /// Measures the text by counting each character as 2 if its UTF-8 encoding takes 2 or more
        /// bytes, and 1 otherwise. Text that exceeds MaxLength is reverted to the last accepted
        /// text, and then TestTextChanged is raised.
        /// </summary>
        void txtBox_TextChanged(object sender, EventArgs e)
        {
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("utf-8");
            CameraTitleTextBox parts = (CameraTitleTextBox)sender;

            int i;
            int textLength = 0;
            for (i = 0 ; i < parts.Text.Length ; ++i )
            {
                string work = parts.Text.Substring( i, 1);
                // バイト数を取得
                if (2 <= sjisEnc.GetByteCount(work))
                {
                    textLength += 2;
                }
                else
                {
                    textLength += 1;
                }

                // For example, with MaxLength 15, 14 ASCII characters followed by one 3-byte
                // character count as 16, which triggers the revert.
                if (textLength > parts.MaxLength)
                {
                    // Assigning Text raises TextChanged again, so a nested call measures the
                    // restored text and records it as LastText.
                    parts.Text = parts.LastText;
                    break;
                }
            }

            // The accepted text becomes the value that the next over-long edit reverts to.
            parts.LastText = parts.Text;

            if (null != TestTextChanged)
            {
                TestTextChanged(this, e);
            }
        }
        #endregion TestTextChanged Event
    }
}
