/*
 * Base form for settings dialogs that fills ComboBoxExt controls from a RecProperties record,
 * which defaults to MainApp.PropRec. Each AddComboBoxItems overload asks GetOption for the int
 * values a property allows, optionally narrowed by extra keys, and passes them to AddItems.
 * AddItems pairs each value with its display string from GetString. Each SetComboBoxDefaultIndex
 * overload reads the property's current value with GetValue and hands it to the combo's
 * SetInternalVal.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 設定ダイアログ共通の基底フォーム。コンボボックスの選択肢と現在値を設定データから取る。
    /// </summary>
    public class CommonForm : CmnForm
    {
        public CommonForm()
        {
            // Same background as DisplayModelVer and MenuSetupGroup: RGB 65, 97, 131.
            this.BackColor = System.Drawing.Color.FromArgb(65, 97, 131);
        }

        #region 選択肢の追加
        public static void AddComboBoxItems(int propId, ComboBoxExt combo)
        {
            AddComboBoxItems(MainApp.PropRec, propId, combo);
        }

        /// <summary>
        /// The only overload that passes a second key to GetOption on MainApp.PropRec without
        /// taking a record argument.
        /// </summary>
        public static void AddComboBoxItems(int propId, int sub, ComboBoxExt combo)
        {
            int[] options = null;
            MainApp.PropRec.GetOption(propId, sub, ref options);
            AddItems(MainApp.PropRec, propId, options, combo);
        }

        public static void AddComboBoxItems(RecProperties propRec, int propId, ComboBoxExt combo)
        {
            int[] options = null;
            propRec.GetOption(propId, ref options);
            AddItems(propRec, propId, options, combo);
        }

        public static void AddComboBoxItems(RecProperties propRec, int propId, int resolution, ComboBoxExt combo)
        {
            int[] options = null;
            propRec.GetOption(propId, resolution, ref options);
            AddItems(propRec, propId, options, combo);
        }

        public static void AddComboBoxItems(RecProperties propRec, int propId, int resolution, int maxSize, ComboBoxExt combo)
        {
            int[] options = null;
            propRec.GetOption(propId, resolution, maxSize, ref options);
            AddItems(propRec, propId, options, combo);
        }

        /// <summary>文字列値の項目：選択肢の表示文字列をそのまま並べる</summary>
        public static void AddComboBoxItemsForStringArry(int propId, ComboBoxExt combo)
        {
            // Takes the same path as AddComboBoxItems(propId, combo), so items are still keyed by
            // their int option values, with the option strings as text.
            AddComboBoxItems(MainApp.PropRec, propId, combo);
        }

        private static void AddItems(RecProperties propRec, int propId, int[] options, ComboBoxExt combo)
        {
            // Cleared before the null check, so a property with no option list leaves the combo
            // empty rather than holding the previous items.
            combo.Clear();
            if (null == options)
            {
                return;
            }
            foreach (int value in options)
            {
                // Each item keeps its int value with its text. For example, options {0, 1} become
                // two items whose texts are GetString(propId, 0) and GetString(propId, 1).
                combo.Add(value, propRec.GetString(propId, value));
            }
        }
        #endregion

        #region 現在値の選択
        public static void SetComboBoxDefaultIndex(int propId, ComboBoxExt combo)
        {
            // Starts at 0, and SetInternalVal receives 0 if GetValue does not assign it.
            int value = 0;
            MainApp.PropRec.GetValue(propId, ref value);
            combo.SetInternalVal(value);
        }

        /// <summary>
        /// index picks one element of an indexed property. The overloads below take two indexes and
        /// can read from a given record.
        /// </summary>
        public static void SetComboBoxDefaultIndex(int propId, int index, ComboBoxExt combo)
        {
            int value = 0;
            MainApp.PropRec.GetValue(propId, index, ref value);
            combo.SetInternalVal(value);
        }

        public static void SetComboBoxDefaultIndex(int propId, int index1, int index2, ComboBoxExt combo)
        {
            SetComboBoxDefaultIndex(MainApp.PropRec, propId, index1, index2, combo);
        }

        public static void SetComboBoxDefaultIndex(RecProperties propRec, int propId, int index1, int index2, ComboBoxExt combo)
        {
            int value = 0;
            propRec.GetValue(propId, index1, index2, ref value);
            combo.SetInternalVal(value);
        }
        #endregion
    }
}
