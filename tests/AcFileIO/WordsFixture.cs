/*
 * Loads words_Common.csv from SharedInstance.DataPath as English and installs it as the shared
 * WordingCtrl; the AcFileIO test constructors call it before any file code runs.
 */
using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace AdminConsole.Tests.AcFileIO
{
    /// <summary>Loads the AcFileIO words (they ship in words_Common.csv) into SharedInstance.</summary>
    internal static class FileIOWords
    {
        internal static void Load()
        {
            string file = Path.Combine(SharedInstance.DataPath, "words_Common.csv");
            var words = new WordingCtrl();
            // A failed load throws with the OS error, so a test stops at once and doesn't run on
            // without words.
            if ((int)WordingCtrl.eRET.OK != words.LoadFile((int)WordingCtrl.LanguageType.ENG, new[] { file }))
            {
                throw new InvalidOperationException("words_Common.csv: " + words.LastOsError);
            }
            // The new instance replaces the shared one, so each caller gets a freshly loaded copy.
            SharedInstance.WordingCtrl = words;
        }
    }
}
