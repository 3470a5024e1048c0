/*
 * Orders ListView rows by one column chosen at construction, in one of two ways picked by the sort
 * key. Under the text key, column 1 compares IP address text as unsigned integers and other
 * columns compare their text. Under the device-state key, rows compare by icon index. An
 * out-of-range column, an exception or an unhandled key gives 0, and a descending order negates
 * the result.
 */
using System;
using System.Collections;	// IComparer を継承するのに必要
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    // ListViewを列ごとにソートさせるためのデータ比較クラス
    internal class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Index into SubItems; the parameterless constructor leaves it at 0.
        /// </summary>
        private int _sortColumn;
        private SortOrder _sortOrder;
        /// <summary>
        /// Selects the comparison mode in Compare; when it is neither of the two handled kinds, rec
        /// stays 0 and every pair compares equal.
        /// </summary>
        private CmnMainFormWithDeviceList.SortKeyDeviceList _softKey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ListViewItemComparer()
        {
             /*	明示的に列番号の指定が無い場合は、0列目の昇順になるようにする	*/
             _sortOrder = SortOrder.Ascending;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sortColumn">現在選択されているColumnのNo。0～N</param>
        /// <param name="sortOrder">現在の順序</param>
        public ListViewItemComparer(int sortColumn, SortOrder sortOrder, CmnMainFormWithDeviceList.SortKeyDeviceList sortKey)
        {
             // sortKey is not in the parameter docs above; it picks the comparison branch used by
             // Compare.
             _sortColumn = sortColumn;
             _sortOrder = sortOrder;
             _softKey = sortKey;
        }

        ///<summary>
        ///      x が y より小さい場合は -1
        ///      x と y が等しい場合は  0
        ///      x が y より大きい場合は 1
        ///</summary>
        public int Compare(object x, object y)
        {
            ListViewItem item1;
            ListViewItem item2;
            int rec;

            // A null on either side returns -1 before the descending flip, so this value is never
            // negated.
            if ((null == x) || (null == y))
            {
                return -1;
            }

            /*	型変換	*/
            item1 = (ListViewItem)x;
            item2 = (ListViewItem)y;

            // ソート列が範囲外の場合は同値とする
            if ((0 > _sortColumn) || item1.SubItems.Count <= _sortColumn || item2.SubItems.Count <= _sortColumn)
            {
                return 0;
            }

            try
            {
                /*	現在の値が同じ場合は、同値となる	*/
                rec = 0;

                /* ソート列がテキストの場合のみ　*/
                if (CmnMainFormWithDeviceList.SortKeyDeviceList.ColumnText == _softKey)
                {
                    // Column 1 is the only column given numeric ordering; every other text column
                    // falls to the plain string comparison below.
                    if (1 == _sortColumn)
                    {
                        // IPアドレスの場合は、比較を整数値で行う
                        int item1Value = ConvertIp.ToInt(item1.SubItems[_sortColumn].Text);
                        int item2Value = ConvertIp.ToInt(item2.SubItems[_sortColumn].Text);

                        // 比較はHostOrderで行うため、NetworkOrderに変換
                        item1Value = IPAddress.HostToNetworkOrder(item1Value);
                        // HostToNetworkOrder reverses the four bytes on a little-endian host and
                        // leaves them unchanged on a big-endian one.
                        item2Value = IPAddress.HostToNetworkOrder(item2Value);


                        // The cast to uint makes values with the top bit set sort above the rest
                        // instead of as negatives; for example, int -1 becomes 4294967295 and
                        // sorts after 1.
                        rec = ((uint)item1Value).CompareTo((uint)item2Value);
                    }
                    else
                    {
                        /*	Columnで指定された値の比較を行う	*/
                        rec = item1.SubItems[_sortColumn].Text.CompareTo(item2.SubItems[_sortColumn].Text);
                    }

                }
                /* ソート列がデバイス状態(イメージ)の場合のみ　*/
                else if (CmnMainFormWithDeviceList.SortKeyDeviceList.DeviceState == _softKey)
                {
                    /* 状態をソートした場合は、アイコン番号で処理 */ 
                    rec = item1.ImageIndex - item2.ImageIndex;
                }
               
            }
            catch(Exception ex)
            {
                // いずれかの値が不正な場合は例外を補足し、同値として0を返しておく
                rec = 0;

                Debug.WriteLine("Class ListViewItemComparer ソート中に例外発生：" + ex.Message + ", " + ex.Source);
            }

            /* 降順指定されている場合は符合を反転する　*/
            if (SortOrder.Descending == _sortOrder)
            {
                // Negation turns 1 into -1 and an icon difference of 2 into -2; 0 stays 0.
                rec = -rec;
            }

            return rec;
        }

    }   // end of public class ListViewItemComparer : IComparer

}   // end of namespace Lorvolin.Bus.AdminConsole.AcForms
