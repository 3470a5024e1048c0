/*
 * An owner-drawn TreeView that paints each node's m_name in white on black, with an optional image
 * per node and a framed highlight on the selected node. Nodes are added as TreeNodeExt at the
 * root, optionally under a key kept in m_nodeHash; images are kept in m_treeImageList, keyed by
 * node. RemoveNode clears both maps before removing the node itself. Setting an image can raise
 * ItemHeight, which applies to every row. A mouse press selects the node under the cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class TreeViewExt : TreeView, ITree
    {
        #region nested

        /// <summary>
        /// ノードに描く文字の縦位置
        /// </summary>
        public enum TextAlignment : int
        {
            Top = 0,                        // ノードの上部
            Middle = 1,                     // ノードの中央
            Bottom = 2,                     // ノードの下部
            /// <summary>
            /// OnDrawNode treats every value other than Top and Middle like Bottom.
            /// </summary>
            LEFT = 3                        // 左寄せ(文字は常に左端から描く。縦位置は下部と同じ扱い)
        }

        protected enum MaxSizes : int
        {
            /// <summary>
            /// Only ItemMargin and ItemTextMargin are read, when SetNodeImage computes the row
            /// height.
            /// </summary>
            ItemMargin = 10,
            ItemTextMargin = 10,
            ItemDrawMarginTop = 5,
            ItemDrawMarginLeft = 5
        }
        #endregion

        #region 定数定義

        /// <summary>
        /// Brushes from SystemBrushes and Brushes are shared instances and are not disposed here.
        /// </summary>
        private Brush m_BackColorGotFocus = SystemBrushes.Highlight;            // フォーカスあり時の背景色
        private Brush m_BackColorLostFocus = Brushes.Gray;                      // フォーカスなし時の背景色

        #endregion

        #region メンバ変数

        // ノードキー、ノード画像マップ(key:ノード、value:画像)
        protected Dictionary<TreeNode, Image> m_treeImageList = new Dictionary<TreeNode, Image>();	// ノード画像(TreeNode->Image)

        // ノードテキスト位置
        protected TextAlignment m_textAlign = TextAlignment.Top;   // ノードテキストの垂直アラインメント

        // ノードキー、ノードマップ  
        protected Hashtable m_nodeHash = new Hashtable();
        #endregion

        #region プロパティ

        // テキストの位置
        public TextAlignment TextAlign
        {
            get
            {
                return m_textAlign;
            }
            set
            {
                m_textAlign = value;
            }
        }

        /** ブラシの色 */
        public Brush BrushBackColor
        {
            get
            {
                // The brush is chosen at paint time from the current focus. The setter changes
                // only the focused brush; the unfocused gray is fixed.
                if (this.Focused)
                    return m_BackColorGotFocus;
                else
                    return m_BackColorLostFocus;
            }

            set
            {
                m_BackColorGotFocus = value;
            }
        }

        #endregion

        #region コンストラクタ

        public TreeViewExt()
        {
            // OwnerDrawText makes DrawNode fire for each node's text area, and OnDrawNode paints
            // everything there.
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.DrawNode += new DrawTreeNodeEventHandler(this.OnDrawNode);
            this.MouseDown += new MouseEventHandler(this.OnMouseDown);
            this.AfterSelect += new TreeViewEventHandler(this.OnAfterSelect);

            // A black background matches the black fill done in OnDrawNode.
            this.BackColor = Color.Black;
            this.ForeColor = Color.White;
            this.LineColor = Color.Red;
        }
        #endregion

        #region ノード操作

        // ノード追加
        virtual public TreeNodeExt AddNode(string name)
        {
            // Adds at the root with no key, so GetNode can never find this node.
            TreeNodeExt newNode = new TreeNodeExt(name);
            this.Nodes.Add(newNode);

            return newNode;
        }

        // キー付きノード追加
        virtual public TreeNodeExt AddNode(object nodeKey, string name)
        {
            // A duplicate key returns null without adding anything. A null key makes the Hashtable
            // lookup throw ArgumentNullException.
            if (ContainsKey(nodeKey))
            {
                return null;
            }

            TreeNodeExt newNode = new TreeNodeExt(name);
            // A key whose text is empty is not stored, yet the node is still added and cannot be
            // looked up later.
            if (nodeKey.ToString() != "")
            {
                // ノードキーはアドレスなどで指定されるのでnullやブランクは入れない。
                m_nodeHash.Add(nodeKey, newNode);
            }

            int nodepos = this.Nodes.Add(newNode);
            if (nodepos < 0)
            {
                return null;
            }

            return newNode;
        }

        // キーからノード取得
        virtual public TreeNodeExt GetNode(object nodeKey)
        {
            TreeNodeExt targetNode = null;

            if (this.ContainsKey(nodeKey))
            {
                // The cast holds because only AddNode stores entries, and they are always
                // TreeNodeExt.
                targetNode = (TreeNodeExt)m_nodeHash[nodeKey];
            }

            return targetNode;
        }

        // キー存在チェック
        virtual public bool ContainsKey(object nodeKey)
        {
            return m_nodeHash.ContainsKey(nodeKey);
        }

        // ノードを削除
        public void RemoveNode(TreeNode removeTarget)
        {
            // The key map has no reverse index, so the first entry whose value is this node is
            // found by a linear scan.
            m_treeImageList.Remove(removeTarget);
            object removeKey = null;
            foreach (DictionaryEntry entry in m_nodeHash)
            {
                if (entry.Value == removeTarget)
                {
                    removeKey = entry.Key;
                    break;
                }
            }
            if (removeKey != null)
            {
                m_nodeHash.Remove(removeKey);
            }
            this.Nodes.Remove(removeTarget);
        }
        #endregion

        #region イベント
        // ツリー描画イベント
        virtual protected void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                // ノードを TreeNodeExt型として取得し、描画処理を行います。
                TreeNodeExt treenode = (TreeNodeExt)e.Node;

                // ノードの行領域をクリア
                e.Graphics.FillRectangle(Brushes.Black, e.Node.Bounds.X, e.Node.Bounds.Y, this.Width, e.Node.Bounds.Height);

                if (this.SelectedNode == e.Node)
                {
                    // 背景と枠を描画
                    e.Graphics.FillRectangle(this.BrushBackColor, e.Node.Bounds.X, e.Node.Bounds.Y, this.Width, e.Node.Bounds.Height);
                    // The frame is drawn one pixel shorter so its bottom edge stays inside the
                    // row.
                    using (Pen pen = new Pen(Brushes.Green))
                    {
                        e.Graphics.DrawRectangle(pen, e.Node.Bounds.X, e.Node.Bounds.Y, this.Width, e.Node.Bounds.Height - 1);
                    }
                }

                // ユーザ定義のビットマップがあり、
                if (m_treeImageList.ContainsKey(e.Node))
                {
                    e.Graphics.DrawImage(m_treeImageList[e.Node], new Point(e.Node.Bounds.X + 5, e.Node.Bounds.Y + 5));

                    int lblPos = 0;
                    if (TextAlignment.Top == m_textAlign)
                    {
                        // Example with Bounds.Y 0, an image 32 px high, ItemHeight 72 and a font
                        // 15 px high: Top gives 0 + 32 + 10 = 42, Middle gives 32 + ((72 - 32) / 2
                        // - 15 / 2) = 32 + (20 - 7) = 45 with integer division, and Bottom gives
                        // 72 - 15 = 57.
                        lblPos = e.Node.Bounds.Y + m_treeImageList[e.Node].Height + 10;
                    }
                    else if(TextAlignment.Middle == m_textAlign)
                    {
                        lblPos = e.Node.Bounds.Y + m_treeImageList[e.Node].Height + ((this.ItemHeight - m_treeImageList[e.Node].Height) / 2 - this.Font.Height / 2);
                    }
                    else
                    {
                        lblPos = e.Node.Bounds.Y + this.ItemHeight - this.Font.Height;
                    }

                    e.Graphics.DrawString(treenode.m_name, this.Font, Brushes.White, new PointF(e.Node.Bounds.X + 5, lblPos));
                }
                else
                {
                    // Without an image the name sits 1 px in from the row's top-left corner.
                    e.Graphics.DrawString(treenode.m_name, this.Font, Brushes.White, new PointF(e.Node.Bounds.X + 1, e.Node.Bounds.Y + 1));
                }
            }
            catch (Exception ex)
            {
                // Any drawing error is only written to debug output, so a failed row can stay
                // partly painted.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        #endregion

        // ノード画像
        virtual public void SetNodeImage(TreeNode node, Bitmap bmp, int width, int height)
        {
            // The bitmap is scaled to width by height and added with magenta as the transparency
            // mask at 16-bit depth; the stored image is the one the ImageList returns. A node that
            // already has an image makes Dictionary.Add throw ArgumentException.
            ImageList imagelist = new ImageList();

            // 色深度と表示領域
            imagelist.ColorDepth = ColorDepth.Depth16Bit;
            imagelist.ImageSize = new Size(width, height);
            // ビットマスク
            imagelist.Images.Add(new Bitmap(bmp, width, height), Color.Magenta);

            // ノードにビットマスクを添付
            m_treeImageList.Add(node, imagelist.Images[0]);

            // ノードの高さを調整
            int tmph = height + this.Font.Height + (int)MaxSizes.ItemMargin + (int)MaxSizes.ItemTextMargin;
            // Example: an image 32 px high with a 15 px font gives 32 + 15 + 10 + 10 = 67.
            // ItemHeight only grows, and it applies to every row.
            if (tmph > this.ItemHeight)
            {
                this.ItemHeight = tmph;
            }
        }

        // ノード画像(拡張)
        virtual public void SetNodeImage(TreeNode node, Image img, int width, int height)
        {
            // ノードにImageを添付
            m_treeImageList.Add(node, new Bitmap(img, width, height));

            // ノードの高さを調整
            int tmph = height + this.Font.Height + (int)MaxSizes.ItemMargin + (int)MaxSizes.ItemTextMargin;
            // Same height rule as the Bitmap overload; this version stores a scaled copy with no
            // mask.
            if (tmph > this.ItemHeight)
            {
                this.ItemHeight = tmph;
            }
        }

        // マウスダウンによるノードの選択
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            TreeViewHitTestInfo ttip = ((TreeView)sender).HitTest(e.X, e.Y);
            if (null == ttip) return;

            // Selects whatever node HitTest reports at the click point.
            this.SelectedNode = ttip.Node;
        }

        // ノード選択後の再描画
        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Hit-tests at the selected node's top-left corner and selects the node found there.
            TreeViewHitTestInfo ttip = ((TreeView)sender).HitTest(e.Node.Bounds.Location.X, e.Node.Bounds.Location.Y);
            if (null == ttip) return;

            this.SelectedNode = ttip.Node;
        }
    }
}
