/*
 * Specializes the shared error-information form for this download tool. The constructor overload
 * decides whether the window owner or the application icon is set. GetErrorText turns a task code
 * and an error code into display text: task codes 3 and 4 get a worded template, and every other
 * task code gets the bare number.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropDownload
{

    /// <summary>
    /// エラー情報フォーム
    /// </summary>
    public class ErrInfoForm : Lorvolin.Bus.AdminConsole.AcForms.CmnErrInfoForm
    {
        protected enum WordId : int
        {
            Dummy = 0,
            /// <summary>
            /// This wording text is passed to string.Format as the format string, with errorCode as
            /// its only argument.
            /// </summary>
            ErrUpDownload = 40000106,
        };

        public ErrInfoForm(Lorvolin.Bus.AdminConsole.AcCommon.ErrorInfoCtrl errInfo, Lorvolin.Bus.AdminConsole.AcForms.CmnDefine.ErrorInformationFormStyle style, Form ownerForm)
            : base(errInfo, style, ownerForm)
        {
            // Owner is set here as well as being passed to the base constructor; unlike the other
            // two overloads, this one does not set the icon.
            this.Owner = ownerForm;
        }

        public ErrInfoForm(Lorvolin.Bus.AdminConsole.AcCommon.ErrorInfoCtrl errInfo, Lorvolin.Bus.AdminConsole.AcForms.CmnDefine.ErrorInformationFormStyle style)
            : base(errInfo, style)
        {
            this.Icon = global::PropDownload.Properties.Resources.Main;
        }

        public ErrInfoForm()
            : base()
        {
            this.Icon = global::PropDownload.Properties.Resources.Main;
        }


        /// <summary>
        /// エラー文字列の取得
        /// </summary>
        /// <param name="taskCode"></param>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public override string GetErrorText(int taskCode, int errorCode)
        {
            switch (taskCode)
            {
                // For example, taskCode 3 with errorCode 12 returns the ErrUpDownload wording
                // formatted with 12, while taskCode 1 with errorCode 12 falls through and returns
                // "12". The null provider makes string.Format use the current culture.
                case 4:
                case 3:

                    // Task が更新系の場合
                    return string.Format(null, Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordId.ErrUpDownload), errorCode);

                default:
                    break;
            }
            return Convert.ToString(errorCode);
        }
    }
}
