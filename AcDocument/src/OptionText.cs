/*
 * Holds choice lists for enum-valued settings and turns each value into display text and back. An
 * OptionSet keeps parallel arrays of values, declared names and word IDs, and every new set
 * registers itself in a shared list that OptionText guards with a lock. Until OptionText.Create
 * receives a WordingCtrl, the texts are the declared names. Create then rebuilds the texts of
 * every registered set from wording, and sets made after that are built when they register.
 * Reading text back into a value accepts the current text, the declared name, an alias or a listed
 * number.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 選択肢(値と表示文字列)。表示文字列は文言ID があれば文言、なければ列挙子名。
    /// </summary>
    internal sealed class OptionSet
    {
        /// <summary>
        /// Values, Names and WordIds are parallel, so index i in each describes the same choice.
        /// </summary>
        public readonly int[] Values;
        public readonly string[] Names;
        /// <summary>
        /// Zero means the name has no entry in OptionText.NameWordIds, so the name itself is shown.
        /// </summary>
        public readonly int[] WordIds;
        /// <summary>
        /// Current display texts, replaced as a whole by BuildTexts; they start as a copy of Names.
        /// </summary>
        private string[] m_texts;

        /// <summary>同じ値の別名(読み込みで受け付ける)</summary>
        private readonly List<string>[] m_aliases;

        public OptionSet(int[] values, string[] names)
        {
            Values = values;
            Names = names;
            WordIds = new int[values.Length];
            m_aliases = new List<string>[values.Length];
            for (int i = 0; i < names.Length; i++)
            {
                int wordId;
                // Only names listed in NameWordIds get a word ID; for example "On" gets
                // WORD_ENABLE and "Off" gets WORD_DISABLE.
                WordIds[i] = OptionText.NameWordIds.TryGetValue(names[i], out wordId) ? wordId : 0;
                m_aliases[i] = new List<string>();
            }
            // A separate copy, so m_texts and Names never share one array.
            m_texts = (string[])names.Clone();
            // Registration comes last so BuildTexts sees fully set arrays; if wording is already
            // loaded, the texts are localized at once.
            OptionText.Register(this);
        }

        /// <summary>
        /// 列挙型の選択肢(件数・負の値を除く)。表示名は同じ値で最初に宣言された名前、後の名前は別名。
        /// </summary>
        public static OptionSet FromEnum(Type enumType)
        {
            List<int> values = new List<int>();
            List<string> names = new List<string>();
            List<KeyValuePair<int, string>> aliases = new List<KeyValuePair<int, string>>();
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string name = field.Name;
                // Convert.ToInt32 accepts any integral underlying type of the enum.
                int value = Convert.ToInt32(field.GetValue(null));
                // Negative members and count or placeholder names (see IsCountName) never become
                // choices or aliases.
                if (value < 0 || IsCountName(name))
                {
                    continue;
                }
                // A value already seen keeps its first name and the later name becomes an alias;
                // for example A=1, B=1 gives one choice shown as A, with B still accepted on read.
                if (values.Contains(value))
                {
                    aliases.Add(new KeyValuePair<int, string>(value, name));
                    continue;
                }
                values.Add(value);
                names.Add(name);
            }
            // Aliases are attached after construction because m_aliases only exists once the set
            // is built.
            OptionSet set = new OptionSet(values.ToArray(), names.ToArray());
            foreach (KeyValuePair<int, string> alias in aliases)
            {
                set.m_aliases[set.IndexOf(alias.Key)].Add(alias.Value);
            }
            return set;
        }

        /// <summary>列挙型から指定の値だけの選択肢</summary>
        public static OptionSet FromEnum(Type enumType, params int[] values)
        {
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // A value with no enum member is shown as its digits, for example 7 becomes "7".
                names[i] = Enum.GetName(enumType, values[i]) ?? values[i].ToString();
            }
            return new OptionSet(values, names);
        }

        internal static bool IsCountName(string name)
        {
            // All checks are ordinal and case-sensitive.
            return name.StartsWith("NoOf", StringComparison.Ordinal)
                || name.StartsWith("NO_OF", StringComparison.Ordinal)
                || name.EndsWith("_NUM", StringComparison.Ordinal)
                || name == "Dummy";
        }

        public int IndexOf(int value)
        {
            return Array.IndexOf(Values, value);
        }

        public string GetText(int value)
        {
            int i = IndexOf(value);
            // An unknown value is shown as its number instead of failing.
            return (0 <= i) ? m_texts[i] : value.ToString();
        }

        /// <summary>表示文字列(大小文字を区別しない)か、選択肢にある数値から値を得る</summary>
        public bool TryGetValue(string text, out int value)
        {
            // Trimmed first so surrounding spaces do not block a match.
            string target = text.Trim();
            for (int i = 0; i < m_texts.Length; i++)
            {
                // Case-insensitive match against display text, declared name and aliases; the
                // first matching index wins.
                if (string.Equals(m_texts[i], target, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Names[i], target, StringComparison.OrdinalIgnoreCase)
                    || m_aliases[i].Exists(a => string.Equals(a, target, StringComparison.OrdinalIgnoreCase)))
                {
                    value = Values[i];
                    return true;
                }
            }
            // A number is accepted only if it is one of Values; for example "3" succeeds only when
            // 3 is a choice.
            if (int.TryParse(target, out value) && 0 <= IndexOf(value))
            {
                return true;
            }
            // value is 0 on failure, which may itself be a valid choice, so callers must check the
            // return value.
            value = 0;
            return false;
        }

        internal void BuildTexts(WordingCtrl wordingCtrl)
        {
            // Texts are built into a new array and assigned in one step at the end.
            string[] texts = new string[Names.Length];
            for (int i = 0; i < Names.Length; i++)
            {
                string word = (0 != WordIds[i]) ? OptionText.GetWord(wordingCtrl, WordIds[i]) : null;
                // A missing word falls back to the declared name.
                texts[i] = word ?? Names[i];
            }
            m_texts = texts;
        }
    }

    /// <summary>
    /// 選択肢の表示文字列表。CreateStaticVariableData(WordingCtrl) で文言から作ります。
    /// </summary>
    internal static class OptionText
    {
        /// <summary>「設定なし」(変更しない)の文言ID</summary>
        internal const int WORD_NOT_SETTING = 10000003;
        /// <summary>有効 / 無効 の文言ID</summary>
        internal const int WORD_ENABLE = 12610101;
        internal const int WORD_DISABLE = 12610102;

        /// <summary>列挙子名と文言IDの対応</summary>
        internal static readonly Dictionary<string, int> NameWordIds = new Dictionary<string, int>
        {
            { "On", WORD_ENABLE }, { "Off", WORD_DISABLE },
            { "True", WORD_ENABLE }, { "False", WORD_DISABLE },
        };

        /// <summary>
        /// Every OptionSet created so far; also the lock object for Register and Create.
        /// </summary>
        private static readonly List<OptionSet> s_sets = new List<OptionSet>();
        /// <summary>
        /// Null until Create runs; Register checks it to decide whether to build texts now.
        /// </summary>
        private static WordingCtrl s_wordingCtrl;

        /// <summary>非対応プロパティの表示文字列</summary>
        internal static string NotSetText { get; private set; } = "-";

        /// <summary>文言(なければnull)</summary>
        internal static string GetWord(WordingCtrl wordingCtrl, int wordId)
        {
            // A non-OK return, a null wordingCtrl or a WordingException all give null, so each
            // caller picks its own fallback.
            string word = null;
            try
            {
                if (null != wordingCtrl && (int)WordingCtrl.eRET.OK == wordingCtrl.GetWord(wordId, ref word))
                {
                    return word;
                }
            }
            catch (WordingException)
            {
            }
            return null;
        }

        internal static void Register(OptionSet set)
        {
            lock (s_sets)
            {
                // Adding the set and checking s_wordingCtrl happen under one lock, so a set
                // registered while Create runs is built either by Create's loop or here.
                s_sets.Add(set);
                if (null != s_wordingCtrl)
                {
                    set.BuildTexts(s_wordingCtrl);
                }
            }
        }

        internal static void Create(WordingCtrl wordingCtrl)
        {
            lock (s_sets)
            {
                // Stored before the rebuild so sets registered afterwards use the same wording.
                s_wordingCtrl = wordingCtrl;
                // Falls back to "-" when the word is missing.
                NotSetText = GetWord(wordingCtrl, WORD_NOT_SETTING) ?? "-";
                foreach (OptionSet set in s_sets)
                {
                    set.BuildTexts(wordingCtrl);
                }
            }
        }
    }
}
