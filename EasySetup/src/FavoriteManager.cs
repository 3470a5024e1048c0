/*
 * Keeps one bookmark folder of Internet shortcuts under the user's Favorites and writes a shortcut
 * there for each device address. The folder name comes from a wording lookup. The constructor must
 * run first: it resolves the path, removes any existing folder with its contents and creates it
 * again empty. pubRegistDeviceURL then writes into that path.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using AC = Lorvolin.Bus.AdminConsole;
using reccamctrl2 = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace EasySetup
{
    /// <summary>
    /// ブックマーク管理クラス
    /// </summary>
    public class FavoriteManager
    {
        private string m_bookmarkFolder;
        private string m_bookmarkPath;
        public FavoriteManager()
        {
            m_bookmarkFolder = "\\" + AC::AcCommon.SharedInstance.WordingCtrl.GetWord((int)reccamctrl2::MsgID.MNG_MSG_NO_1503);
            m_bookmarkPath = Environment.GetFolderPath(Environment.SpecialFolder.Favorites) + m_bookmarkFolder;
            if (string.IsNullOrEmpty(Environment.GetFolderPath(Environment.SpecialFolder.Favorites)))
            {
                // Mono has no Favorites folder: use <user profile>/Favorites as Windows does.
                m_bookmarkPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Favorites") + m_bookmarkFolder;
            }
            // The recursive delete discards shortcuts left from earlier runs, so the folder holds
            // only what this instance registers.
            if (Directory.Exists(m_bookmarkPath))
            {
                Directory.Delete(m_bookmarkPath, true);
            }
            Directory.CreateDirectory(m_bookmarkPath);
        }

        public void pubRegistDeviceURL(string recIPAddress, string title)
        {
            string ipAddress = null;
            string urlFileName = null;
            StreamWriter sw = null;

            try
            {
                ipAddress = recIPAddress;
                urlFileName = m_bookmarkPath + "\\" + title + ".url";
                // A StreamWriter opened on a path overwrites an existing file, so registering the
                // same title twice replaces the first shortcut. The title is used unchanged as the
                // file name.
                sw = new StreamWriter(urlFileName);
                sw.WriteLine("[InternetShortcut]");
                sw.WriteLine("URL=http://" + ipAddress);
            }
            catch (Exception e)
            {
                // Errors are written to the application log and to Trace and are not rethrown, so
                // the caller gets no sign that no shortcut was written.
                AC::AcCommon.SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}
