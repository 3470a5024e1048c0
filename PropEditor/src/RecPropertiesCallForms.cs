/*
 * Extension methods give RecProperties out-argument reads and uint-index forms by forwarding to
 * its ref overloads and returning their status unchanged. An out argument cannot bind to a ref
 * parameter, so the instance method is not applicable and the compiler picks these extensions
 * instead.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 設定データの読み出しを out 引数・uint の添字で呼ぶ画面のための形。
    /// C# は ref と out だけが違う多重定義を持てないので、RecProperties の ref の形へ渡す拡張メソッドにする。
    /// </summary>
    public static class RecPropertiesCallForms
    {
        /// <summary>
        /// Each out form first sets the default (0, false or null), so the ref callee sees a
        /// defined starting value. If the callee leaves it alone, the caller gets that default.
        /// </summary>
        public static int GetValue(this RecProperties prop, int id, out int value) { value = 0; return prop.GetValue(id, ref value); }
        public static int GetValue(this RecProperties prop, int id, int i, out int value) { value = 0; return prop.GetValue(id, i, ref value); }
        public static int GetValue(this RecProperties prop, int id, int i, int j, out int value) { value = 0; return prop.GetValue(id, i, j, ref value); }
        public static int GetValue(this RecProperties prop, int id, out bool value) { value = false; return prop.GetValue(id, ref value); }
        public static int GetValue(this RecProperties prop, int id, int i, out bool value) { value = false; return prop.GetValue(id, i, ref value); }
        public static int GetValue(this RecProperties prop, int id, out string value) { value = null; return prop.GetValue(id, ref value); }
        public static int GetValue(this RecProperties prop, int id, int i, out string value) { value = null; return prop.GetValue(id, i, ref value); }
        public static int GetValue(this RecProperties prop, int id, int i, int j, out string value) { value = null; return prop.GetValue(id, i, j, ref value); }
        /// <summary>
        /// The uint index is cast without a check, so in the default unchecked context a value
        /// above int.MaxValue wraps to a negative number; for example, 4294967295 becomes -1. This
        /// form keeps ref, so the caller's string is passed in.
        /// </summary>
        public static int GetValue(this RecProperties prop, int id, uint i, ref string value) { return prop.GetValue(id, (int)i, ref value); }
        public static int SetValue(this RecProperties prop, int id, uint i, string value) { return prop.SetValue(id, (int)i, value); }
        public static int GetOption(this RecProperties prop, int id, out int[] options) { options = null; return prop.GetOption(id, ref options); }
        public static int GetOption(this RecProperties prop, int id, int a, out int[] options) { options = null; return prop.GetOption(id, a, ref options); }
        public static int GetOption(this RecProperties prop, int id, int a, int b, out int[] options) { options = null; return prop.GetOption(id, a, b, ref options); }
        public static int GetArrayLength(this RecProperties prop, int id, out int length) { length = 0; return prop.GetArrayLength(id, ref length); }
        public static int IsEmpty(this RecProperties prop, int id, int i, out bool empty) { empty = false; return prop.IsEmpty(id, i, ref empty); }
        public static int GetTextProperty(this RecProperties prop, int id, out TextProperty textProperty) { textProperty = null; return prop.GetTextProperty(id, ref textProperty); }
    }
}
