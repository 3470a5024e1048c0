/*
 * Specialises the shared error dialog for log download, giving it the application icon and its own
 * error text. GetErrorText turns a task code and an error code into display text, using a
 * localized wording entry only when the task code is 2.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using LogDownload;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    public class ErrInfoForm : CmnErrInfoForm
    {
        private enum eWordId
        {
            Dummy = 0,
            /// <summary>
            /// Wording id looked up for task code 2; its text serves as a format string that
            /// receives the error code.
            /// </summary>
            ErrLogDownload = 40000106
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errInfo">エラー情報</param>
        /// <param name="style">表示形式</param>
        /// <param name="ownerForm">親ウィンドウ</param>
        public ErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style, Form ownerForm)
            : base(errInfo, style, ownerForm)
        {
            // 親ウィンドウの設定
            this.Owner = ownerForm;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errInfo">エラー情報</param>
        /// <param name="style">表示形式</param>
        public ErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style)
            : base(errInfo, style)
        {
            this.Icon = global::LogDownload.Properties.Resources.Main;
        }
        public ErrInfoForm()
        {
            this.Icon = global::LogDownload.Properties.Resources.Main;
        }

        /// <summary>
        /// エラーメッセージ取得
        /// </summary>
        /// <param name="nTaskCode">エラータスクコード</param>
        /// <param name="nErrCode">エラーコード</param>
        /// <returns></returns>
        public override string GetErrorText(int nTaskCode, int nErrCode)
        {
            if (2 == nTaskCode)
            {
                string strMes = AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordId.ErrLogDownload);
                // With a null provider the current culture formats the code; for example, error 15
                // fills any {0} placeholder in the wording.
                return string.Format(null, strMes, nErrCode);
            }
            else
            {
                // Any other task code yields just the number, so task 1 with error 123 gives
                // "123".
                return Convert.ToString(nErrCode, null);
            }
        }
    }
}
