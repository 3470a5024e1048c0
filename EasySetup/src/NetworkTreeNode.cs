/*
 * Holds one row of a network list view: the port number is the item text, and a tab-separated name
 * fills the model and title columns. Setting the device state repaints only that row. A text box
 * subclass stores a last-text string alongside its current text.
 */
using System;
using System.Windows.Forms;

namespace EasySetup
{
    /// <summary>
    /// NetworkTreeView の1行。列0=ポート番号、列1=機種名、列2=タイトル。
    /// 名前は "機種名\tタイトル" の形で渡される。
    /// </summary>
    public class NetworkTreeNode : ListViewItem
    {
        private DeviceStates m_deviceState = DeviceStates.Unknown;
        private NetworkTreeView.NameStyle m_nameStyle;

        public NetworkTreeNode(string portNo, string name)
            : this(portNo, name, NetworkTreeView.NameStyle.Static)
        {
        }

        public NetworkTreeNode(string portNo, string name, NetworkTreeView.NameStyle nameStyle)
            : base(portNo)
        {
            this.m_nameStyle = nameStyle;
            // A null name becomes empty. "ModelA\tFront" yields subitems "ModelA" and "Front",
            // while a name without a tab leaves the title empty, so every row has three columns.
            string[] names = (name ?? string.Empty).Split('\t');
            this.SubItems.Add(names[0]);
            this.SubItems.Add(names.Length > 1 ? names[1] : string.Empty);
        }

        /// <summary>状態アイコンの状態</summary>
        public DeviceStates DeviceState
        {
            get { return this.m_deviceState; }
            set
            {
                this.m_deviceState = value;
                // A node not yet added to a list view only stores the state; once attached,
                // invalidating its bounds redraws this row's state icon.
                if (null != this.ListView)
                {
                    this.ListView.Invalidate(this.Bounds);
                }
            }
        }

        /// <summary>ポート番号 (列0)</summary>
        public string PortNo
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>タイトル (列2)</summary>
        public string Title
        {
            // Assumes ColumnIndexes.Title equals the subitem position the constructor filled with
            // the title.
            get { return this.SubItems[(int)NetworkTreeView.ColumnIndexes.Title].Text; }
            set { this.SubItems[(int)NetworkTreeView.ColumnIndexes.Title].Text = value; }
        }

        public NetworkTreeView.NameStyle NameStyle
        {
            get { return this.m_nameStyle; }
            set { this.m_nameStyle = value; }
        }
    }

    /// <summary>
    /// カメラタイトル編集用テキストボックス。LastText は最後に受け付けた文字列。
    /// </summary>
    public class CameraTitleTextBox : TextBox
    {
        private string m_lastText = string.Empty;

        public string LastText
        {
            get { return this.m_lastText; }
            set { this.m_lastText = value; }
        }
    }
}
