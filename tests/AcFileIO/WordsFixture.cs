using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace AdminConsole.Tests.AcFileIO
{
    /// <summary>Loads the AcFileIO words (copied to the output folder with AcFileIO.dll) into SharedInstance.</summary>
    internal static class FileIOWords
    {
        internal static void Load()
        {
            string file = Path.Combine(SharedInstance.DataPath, "words_FileIO.csv");
            var words = new WordingCtrl();
            if ((int)WordingCtrl.eRET.OK != words.LoadFile((int)WordingCtrl.LanguageType.ENG, new[] { file }))
            {
                throw new InvalidOperationException("words_FileIO.csv: " + words.LastOsError);
            }
            SharedInstance.WordingCtrl = words;
        }
    }
}
