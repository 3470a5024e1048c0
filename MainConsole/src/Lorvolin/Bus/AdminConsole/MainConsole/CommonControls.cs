/*
 * Reads and writes the startup user name and password under the UserAccount nodes of
 * MainApp.ConfigXml. Each value is stored encrypted through CryptographyCtrl with
 * MainApp.ENC_ADMINCONSOLE_KEY. Loading hands back either both stored values or MainApp's default
 * user and password as a pair, so callers always get two strings.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    /// <summary>
    /// 起動ユーザー･アカウント情報の読み書き(AdminConsoleConfig.xml に暗号化して保存)
    /// </summary>
    public class CommonControls
    {
        private const string XML_PATH_USER_NAME = "UserAccount/UserName";
        private const string XML_PATH_PASSWORD = "UserAccount/Password";

        /// <summary>
        /// ユーザー･アカウント情報を読み出します。保存されていなければ既定値を返します。
        /// </summary>
        public void LoadUserAcctToXml(ref string strUserName, ref string strPassword)
        {
            string strEncUser = null;
            string strEncPass = null;
            string strUser = string.Empty;
            string strPass = string.Empty;
            // The && chain stops at the first failure. A missing node or a value that fails to
            // decrypt sends both outputs to the defaults, so a stored user name is never paired
            // with a default password.
            if (MainApp.ConfigXml.GetXmlText(XML_PATH_USER_NAME, ref strEncUser) &&
                MainApp.ConfigXml.GetXmlText(XML_PATH_PASSWORD, ref strEncPass) &&
                CryptographyCtrl.TDesToString(strEncUser, MainApp.ENC_ADMINCONSOLE_KEY, ref strUser) &&
                CryptographyCtrl.TDesToString(strEncPass, MainApp.ENC_ADMINCONSOLE_KEY, ref strPass))
            {
                strUserName = strUser;
                strPassword = strPass;
            }
            else
            {
                strUserName = MainApp.XML_VALUE_DEFAULT_USER;
                strPassword = MainApp.XML_VALUE_DEFAULT_PASS;
            }
        }

        /// <summary>
        /// ユーザー･アカウント情報を暗号化して保存します。
        /// </summary>
        public void SaveUserAcctToXml(string strUserName, string strPassword)
        {
            string strEncUser = null;
            string strEncPass = null;
            // Uses the same key that LoadUserAcctToXml decrypts with, so values saved here can be
            // read back there.
            CryptographyCtrl.StringToTDes(strUserName, MainApp.ENC_ADMINCONSOLE_KEY, ref strEncUser);
            CryptographyCtrl.StringToTDes(strPassword, MainApp.ENC_ADMINCONSOLE_KEY, ref strEncPass);
            MainApp.ConfigXml.SetXmlText(XML_PATH_USER_NAME, strEncUser);
            MainApp.ConfigXml.SetXmlText(XML_PATH_PASSWORD, strEncPass);
        }
    }
}
