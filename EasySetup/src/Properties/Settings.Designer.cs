namespace EasySetup.Properties {
    /// <summary>
    /// Settings クラス/設定クラス
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Default プロパティ/設定クラスをインデックス作成するアクセスに使用
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        /// <summary>
        /// 初期化
        /// </summary>
        public Settings() {
        }
    }
}
