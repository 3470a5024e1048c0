namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// 装置制御のメッセージ(単語ファイルの ID)
    /// </summary>
    public enum MsgID
    {
        /// <summary>ブックマークのフォルダ名</summary>
        MNG_MSG_NO_1503 = 1503,
    }
}
