using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 文字列から値への変換を out 引数で呼ぶ読み込み処理のための形。
    /// C# は ref と out だけが違う多重定義を持てないので、SADeviceProperty の ref の形へ渡す拡張メソッドにする。
    /// </summary>
    public static class SADevicePropertyCallForms
    {
        public static int GetStringToValue(this SADeviceProperty deviceProperty, int propertyId, string text, out object value)
        {
            value = null;
            return deviceProperty.GetStringToValue(propertyId, text, ref value);
        }
    }
}
