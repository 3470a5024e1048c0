using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public partial class DataFileCtrlHd600v22x
    {
        /// <summary>
        /// DDNS設定の読み込み。DDNS設定の配置は録画設定の項目と対応付けていないため、
        /// LoadBin が保持したファイルの内容のまま持ち回る
        /// </summary>
        internal int LoadDdns(string fileName, RecProperties propRec)
        {
            return (null == GetSetupImage(propRec)) ? (int)AppRetCode.ID.NG_FILE_INVALID_DATA : 3000;
        }

        /// <summary>
        /// DDNS設定の書き込み。SaveBin が読込時の内容のまま書き出している
        /// </summary>
        internal int SaveDdns(RecProperties propRec, string strFileName)
        {
            return 3000;
        }
    }
}
