using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using AC = Lorvolin.Bus.AdminConsole;
using reccamctrl2 = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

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
            // The folder name comes from the wording table (word 1503), so it follows the display language.
            m_bookmarkFolder = AC::AcCommon.SharedInstance.WordingCtrl.GetWord(1503);
            string favorites = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
            if (string.IsNullOrEmpty(favorites))
            {
                // Mono has no Favorites folder: use <user profile>/Favorites as Windows does.
                favorites = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Favorites");
            }
            m_bookmarkPath = Path.Combine(favorites, m_bookmarkFolder);
            if (Directory.Exists(m_bookmarkPath))
            {
                // Deleting recursively on every construction removes shortcuts left by earlier
                // runs, so the folder holds only devices registered in this session.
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
                // The title becomes the file name as given, and a repeated title overwrites the
                // earlier shortcut. For example, title "Rec1" gives Rec1.url in the bookmark
                // folder.
                urlFileName = Path.Combine(m_bookmarkPath, title + ".url");
                sw = new StreamWriter(urlFileName);
                sw.WriteLine("[InternetShortcut]");
                sw.WriteLine("URL=http://" + ipAddress);
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so the caller cannot tell whether the
                // shortcut was written.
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
