/*
 * Orders network tree nodes by port number, parsing each PortNo text as an integer so that "3"
 * sorts before "10".
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AC = Lorvolin.Bus.AdminConsole;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

namespace EasySetup
{
    /// <summary>
    /// ネットワーク画面リスト並び順調整クラス
    /// </summary>
    public class NodeSorter : IComparer
    {
        #region IComparer メンバー

        public int Compare(object x, object y)
        {
            int refData1 = 0;
            int refData2 = 0;

            try
            {
                NetworkTreeNode tx = x as NetworkTreeNode;
                NetworkTreeNode ty = y as NetworkTreeNode;

                // ポート番号で比較
                refData1 = int.Parse(tx.PortNo);
                refData2 = int.Parse(ty.PortNo);
            }
            catch (Exception e)
            {
                // After a failed parse or a cast to null, the error is logged and any value not
                // yet set stays 0. If only y fails, the result is x's port minus 0.
                AC::AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }

            return refData1 - refData2;
        }

        #endregion
    }
}
