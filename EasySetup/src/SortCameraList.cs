/*
 * Compares merged camera entries by their integer PortNo, so a list sort puts them in ascending
 * port order.
 */
using System.Collections.Generic;
using reccamctrl2 = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace EasySetup
{
    /// <summary>
    /// カメラ一覧ソートクラス
    /// </summary>
    public class SortCameraList : IComparer<MergeCameraInfo>
    {
        #region IComparer<CameraInfo> メンバ

        /// <summary>
        /// ポート番号進行順に並び替える
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(MergeCameraInfo x, MergeCameraInfo y)
        {
            // The result is negative when x comes first: ports 2 and 5 give -3, and equal ports
            // give 0.
            return x.PortNo - y.PortNo;
        }

        #endregion
    }
}
