using System;

namespace EasySetup
{
    /// <summary>
    /// カメラ、レコーダ、機器が変更されたか判断するために、メインフォームから
    /// シリアル番号を受け取る。
    /// </summary>
    public class DetectEventMessage : EventArgs
    {
        private string _eventMessage;               // メッセージ
        private int _setBoxNo;                      // 設定ボックスナンバー

        /// <summary>
        /// メッセージを返す
        /// </summary>
        public string EventMessage
        {
            get { return _eventMessage; }
        }

        /// <summary>
        /// 設定ボックスナンバーを返す
        /// </summary>
        public int SetBoxNo
        {
            get { return _setBoxNo; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="boxNo">設定ボックスナンバー</param>
        /// <param name="message">送られるメッセージ</param>
        public DetectEventMessage(int boxNo, string message)
        {
            // The box number tells the receiver which setting box raised the event, and the
            // message carries the serial number it compares to detect a change.
            _setBoxNo = boxNo;
            _eventMessage = message;
        }
    }
}
