/*
 * Checks whether an error code falls within the numeric range assigned to a module type, using a
 * fixed table of range bounds.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 本応答を規定します。
    /// </summary>
    public class ReturnValue
    {
        #region エラーコード
        /// <summary>モジュール毎のエラーコードからエラー内容を限定します。</summary>
        /// <param name="moduleType">モジュール種別。</param>
        /// <param name="nErrClassCode">制御応答のエラーコード。</param>
        /// <returns>モジュール種別に対応するエラー条件値。</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsErrorClass(ModuleTypes moduleType, int nErrClassCode)
        {
            #region プロトコル制御レイヤ
            int[] errLimit = new int[] { 0, 3000, 5000, 13000, 16000, 18000, 19000, 30001 };
            // Only module values 0 to 6 have a following bound, so any other value returns false.
            if ((0 <= (int)moduleType) &&
                (errLimit.Length > (int)moduleType + 1))
            {
                // Module k owns the inclusive range errLimit[k] to errLimit[k+1], so a shared
                // bound such as 3000 matches modules 0 and 1; for module value 1, code 4000 passes
                // because 3000 <= 4000 <= 5000.
                if ((errLimit[(int)moduleType] <= nErrClassCode) &&
                    (errLimit[(int)moduleType + 1] >= nErrClassCode))
                {
                    return true;
                }
            }
            return false;
            #endregion プロトコル制御レイヤ
        }
        #endregion エラーコード

        private ReturnValue()
        {
        }
    }
}
