/*
 * Shows error information on a form derived from the shared error-information form. Each
 * constructor sets either the owner form or the main icon. Error codes become display text: task
 * codes 3 and 4 use a worded upload-error template, and all other task codes show the bare number.
 */
#region

using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using static Lorvolin.Bus.AdminConsole.AcForms.CmnDefine;
using PropUpload.Properties;

#endregion

namespace Lorvolin.Bus.AdminConsole.PropUpload
{
    public class ErrInfoForm : CmnErrInfoForm
    {
        #region Constructors and Destructors

        public ErrInfoForm(ErrorInfoCtrl errInfo, ErrorInformationFormStyle style, Form ownerForm)
            : base(errInfo, style, ownerForm)
        {
            // This overload sets the owner but not the icon.
            this.Owner = ownerForm;
        }

        public ErrInfoForm(ErrorInfoCtrl errInfo, ErrorInformationFormStyle style)
            : base(errInfo, style)
        {
            this.Icon = Resources.Main;
        }

        public ErrInfoForm()
        {
            this.Icon = Resources.Main;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// エラーコード番号のテキストを取得する。
        /// </summary>
        /// <param name="nTaskCode">task code for this session</param>
        /// <param name="nErrCode">error code for this session</param>
        public override string GetErrorText(int nTaskCode, int nErrCode)
        {
            // Example: task 4 with error 12 fills the ErrUpload template with 12, while task 7
            // with error 12 returns "12".
            if (4 == nTaskCode || 3 == nTaskCode)
            {
                return
                    string.Format(
                    SharedInstance.WordingCtrl.GetWord((int)WordId.ErrUpload), nErrCode);
            }

            return nErrCode.ToString();
        }

        #endregion

        protected enum WordId
        {
            Dummy = 0,

            /// <summary>
            /// Cast to int and passed to GetWord to fetch the upload error template.
            /// </summary>
            ErrUpload = 40000106
        }
    }
}
