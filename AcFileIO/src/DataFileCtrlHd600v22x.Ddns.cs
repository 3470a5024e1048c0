/*
 * Both DDNS entry points only return a status code without reading or writing any DDNS fields
 * themselves; loading succeeds only when a setup image exists for the given recorder properties.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public partial class DataFileCtrlHd600v22x
    {
        /// <summary>
        /// DDNS設定の読み込み。DDNS設定の項目は、LoadBin(HD600v10x)がスケジュール設定の後の
        /// 値の記録から他の項目と共に読んでいる
        /// </summary>
        internal int LoadDdns(string fileName, RecProperties propRec)
        {
            return (null == GetSetupImage(propRec)) ? (int)AppRetCode.ID.NG_FILE_INVALID_DATA : 3000;
        }

        /// <summary>
        /// DDNS設定の書き込み。DDNS設定の項目は、SaveBin(HD600v10x)が値の記録として書き出している
        /// </summary>
        internal int SaveDdns(RecProperties propRec, string strFileName)
        {
            // Returns 3000 on every call; neither propRec nor strFileName is read.
            return 3000;
        }
    }
}
