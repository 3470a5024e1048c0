namespace MainConsole.Properties {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// 画像リソース(アセンブリに埋め込んだ images/ のファイルを読む)
    /// </summary>
    internal class Resources {

        private static Stream GetStream(string fileName) {
            return typeof(Resources).Assembly.GetManifestResourceStream("MainConsole.images." + fileName);
        }

        /// <summary>アプリケーションのアイコン</summary>
        internal static Icon AC {
            get {
                return new Icon(GetStream("AC.ico"));
            }
        }

        /// <summary>メニューの背景</summary>
        internal static Bitmap _02menubase {
            get {
                return new Bitmap(GetStream("02menubase.png"));
            }
        }
    }
}
