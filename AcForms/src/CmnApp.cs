/*
 * Exposes shared services from AcCommon.SharedInstance as static members: the wording and log
 * controllers and the logging flag. It also holds start-up helpers: one checks whether the main
 * console already runs, and one creates the work folder. IsAliveMainConsole first looks for an
 * environment variable named after the main mutex, then tries to open the mutex itself. The two
 * virtual hooks return -1 unless a subclass overrides them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcForms = Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class CmnApp
    {
        public static AcCommon.WordingCtrl WordCtrl
        {
            get
            {
                return AcCommon.SharedInstance.WordingCtrl;
            }
        }

        public static AcCommon.AppLogCtrl AppLog
        {
            get
            {
                return AcCommon.SharedInstance.AppLog;
            }
        }

        public static bool EnableLogging
        {
            get 
            {
                return AcCommon.SharedInstance.EnableLog;
            }
        }
        
        // 表示辞書ファイルのロード処理
        protected virtual int LoadWordFile(string strFileName)
        {
            // The base returns -1; a subclass supplies the real loading and its own result codes.
            return -1;
        }
        // 起動条件の要件判定処理
        protected virtual int CheckSystemRequire()
        {
            return -1;
        }

        // メインAppの起動判定(起動済:true)
        public static bool IsAliveMainConsole()
        {
            // Mono keeps a named mutex inside its own process, so the launcher also marks the
            // environment its child tools inherit.
            if (null != Environment.GetEnvironmentVariable(AcCommon.SharedInstance.MainMutex))
            {
                // Only the variable's presence matters; its value is never read.
                return true;
            }
            try
            {
                //////////////////////////
                // OpenExistingメソッドでmutex名の参照を試みます
                // mutexがまだ存在しない時には WaitHandleCannotBeOpenedExceptionが発生します
                Mutex.OpenExisting(AcCommon.SharedInstance.MainMutex);
                // Reaching this line means the named mutex exists; it is only opened, never waited
                // on or acquired. Exceptions other than WaitHandleCannotBeOpenedException are not
                // caught and reach the caller.
                return true;

            }
            catch (WaitHandleCannotBeOpenedException)
            {
                return false;
            }
        }

        // 汎用フォルダの作成処理
        protected bool CreateWorkDirectory()
        {
            bool isCreate = true;

            try
            {
                // CreateDirectory also succeeds when the folder already exists, so true covers
                // both cases; any exception turns into false instead of propagating.
                Directory.CreateDirectory(AcCommon.SharedInstance.WorkPath);
            }
            catch (Exception)
            {
                // エラー時の処理
                isCreate = false;
            }
            return isCreate;
        }
    }
}
