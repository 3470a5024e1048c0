/*
 * A TextBox subclass that filters typed and pasted characters by input-mode flags plus an optional
 * list of extra allowed characters, and can switch copy and paste off. WndProc intercepts the
 * paste, copy and character messages. Paste goes to OnPaste, which filters the clipboard text and
 * fits it into MaxLength; Ctrl+V and Ctrl+C route to OnPaste and OnCopy; other characters are
 * judged by IsValidChar. LimitedMode sets the direction: when true only valid characters pass,
 * when false only invalid ones do. SetInputMode sets the flags and the IME mode and clears the
 * extra characters, so the overloads taking validChars set them afterwards.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Permissions;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    // TextBoxを拡張するクラス
    public class TextBoxExt : TextBox
    {
        #region enum

        // 入力モード
        [FlagsAttribute]
        public enum InputModes
        {
            None = 0x00,
            Alpha = 0x01,
            Numeric = 0x02,
            /// <summary>
            /// Special below has the same value, 3, so the two cannot be told apart; the special
            /// characters come only from validChars.
            /// </summary>
            Alphanumeric = Alpha | Numeric,
            KanaHalf = 0x04,
            Kanji = 0x08,
            Any = Alpha | Numeric | KanaHalf | Kanji,
            // 英数字と、SetInputMode で渡す特殊文字(ユーザー名・パスワード欄)
            Special = Alpha | Numeric
        }

        // ウインドウズのイベント
        protected enum WindowsEventMessage
        {
            /// <summary>
            /// These are the Win32 message ids WM_KEYDOWN, WM_CHAR, WM_PASTE and WM_COPY.
            /// </summary>
            Dummy = 0x00,
            KeyDown = 0x0100,
            Char = 0x0102,
            Paste = 0x0302,
            Copy = 0x0301
        }


        #endregion
        #region メンバ変数

        // 入力モード
        private int m_inputMode = (int)InputModes.Any;

        // 許可文字
        private string m_validChars = string.Empty;

        // 入力判定結果
        private bool m_validKey = true;

        // 入力制限モード
        private bool m_limitedMode = true;

        //ペースト、コピー機能の無効を切り替える為のメンバ
        private bool CanCopyPaste = true;

        #endregion
        #region プロパティ

        /// <summary>
        /// Read on every keystroke and paste, and by SetInputMode when it picks the IME mode;
        /// changing it after SetInputMode leaves ImeMode as it was.
        /// </summary>
        public bool LimitedMode
        {
            set
            {
                this.m_limitedMode = value;
            }

            get
            {
                return this.m_limitedMode;
            }
        }

        /// <summary>
        /// When false, paste messages and Ctrl+V are swallowed, and copy messages and Ctrl+C are
        /// dropped.
        /// </summary>
        public bool EnableCopyPaste
        {
            set
            {
                this.CanCopyPaste = value;
            }

            get
            {
                return this.CanCopyPaste;
            }
        }


        /// <summary>
        /// Sets the extra characters directly; SetInputMode(int) clears them, so set this after
        /// calling it.
        /// </summary>
        public string ValidCharcters
        {
            set
            {
                m_validChars = value;
            }

            get
            {
                return m_validChars;
            }
        }

        #endregion

        #region コンストラクタ

        // コンストラクタ
        public TextBoxExt()
        {
            // Repeats the field initializers, so a new box accepts every mode group in limited
            // mode.
            this.m_inputMode = (int)InputModes.Any;
            this.m_limitedMode = true;

            // フォーカスを得たらテキストを全選択する
            this.GotFocus += new EventHandler(this.TextBoxExt_GotFocus);
        }

        private void TextBoxExt_GotFocus(object sender, EventArgs e)
        {
            // Selects all text whenever the box gains focus, so typing replaces the whole content.
            this.SelectAll();
        }

        #endregion
        #region メソッド

        // 入力モードの変更
        public void SetInputMode(int mode)
        {
            m_inputMode = mode;

            // 制限付きの場合の日本語対応(日本語なら日本語入力を可能とする)
            if (this.m_limitedMode)
            {
                // In limited mode the flags name what is allowed, so the IME is left free when
                // either Japanese group is allowed. For example, Alphanumeric (3) disables the
                // IME, while Any (15) leaves it free.
                if (((int)InputModes.Kanji == ((int)InputModes.Kanji & m_inputMode)) || ((int)InputModes.KanaHalf == ((int)InputModes.KanaHalf & m_inputMode)))
                    this.ImeMode = ImeMode.NoControl;
                else
                    this.ImeMode = ImeMode.Disable;    // 英数専用
            }
            else
            {
                // In unlimited mode the flags name what is blocked, so the IME is disabled only
                // when both Kanji and KanaHalf are set, for example mode 12 or 15.
                if (((int)InputModes.Kanji == ((int)InputModes.Kanji & m_inputMode)) && ((int)InputModes.KanaHalf == ((int)InputModes.KanaHalf & m_inputMode)))
                    this.ImeMode = ImeMode.Disable;    // 英数専用
                else
                    this.ImeMode = ImeMode.NoControl;
            }

            // Every call resets the extra characters, including a call through the overloads that
            // pass validChars before they set them.
            m_validChars = string.Empty;
        }

        // 入力モードの変更
        public void SetInputMode(int mode, string validChars)
        {
            SetInputMode(mode);
            // Must come after SetInputMode(mode), which has just cleared m_validChars.
            m_validChars = validChars;
        }

        // 入力モードの変更
        public void SetInputMode(InputModes mode)
        {
            SetInputMode((int)mode);
        }

        // 入力モードの変更
        public void SetInputMode(InputModes mode, string validChars)
        {
            SetInputMode((int)mode, validChars);
        }

        // Cloneメソッド
        public TextBoxExt Clone()
        {
            // The copy gets the private filter state directly, including m_validKey. Its
            // constructor hooks only its own GotFocus handler; the font and any other handlers are
            // not copied.
            TextBoxExt txt = new TextBoxExt();
            // プロパティ
            txt.Location = this.Location;
            txt.Dock = this.Dock;
            txt.Size = this.Size;
            txt.TabIndex = this.TabIndex;
            txt.TabStop = this.TabStop;
            txt.Tag = this.Tag;
            txt.MaxLength = this.MaxLength;
            txt.ForeColor = this.ForeColor;
            txt.BackColor = this.BackColor;
            txt.Enabled = this.Enabled;
            txt.LimitedMode = this.LimitedMode;
            txt.ImeMode = this.ImeMode;
            txt.Text = this.Text;
            txt.UseSystemPasswordChar = this.UseSystemPasswordChar;
            // メンバ変数
            txt.m_inputMode = this.m_inputMode;
            txt.m_validChars = this.m_validChars;
            txt.m_validKey = this.m_validKey;
            txt.m_limitedMode = this.m_limitedMode;
            txt.CanCopyPaste = this.CanCopyPaste;

            return txt;
        }

        // ペーストイベント
        protected virtual void OnPaste()
        {
            try
            {
                string clipString = string.Empty;

                // Without text on the clipboard nothing is pasted and the selection stays as it
                // is.
                if (!Clipboard.ContainsText()) return;

                int pasteLength = 0;
                // Room left is MaxLength minus the text that stays after the selection is
                // replaced. For example, MaxLength 10 with 8 characters, 3 of them selected, gives
                // 10 - (8 - 3) = 5.
                if (0 < this.SelectedText.Length)
                {
                    pasteLength = this.MaxLength - (this.TextLength - this.SelectedText.Length);
                }
                else
                {
                    pasteLength = this.MaxLength - this.TextLength;
                }

                string clipText = Clipboard.GetText();

                // m_validKey is reset for each paste; it is otherwise written by the keystroke
                // check.
                m_validKey = true;

                // コピー文字列を全部利用できる場合は文字列単位で判定
                if ((int)InputModes.Any == ((int)InputModes.Any & m_inputMode)
                    && Array.TrueForAll(clipText.ToCharArray(), c => this.m_limitedMode == this.IsValidChar(c, false)))
                {
                    // A negative value means the clipboard text is longer than the room left, and
                    // it is cut to pasteLength. This path runs only when all four mode bits are
                    // set and typing would take every character. If the text is already longer than
                    // MaxLength, pasteLength is negative and Substring throws, which ends in the
                    // message box below.
                    int pasteLengthOffset = pasteLength - clipText.Length;
                    // 制限の文字よりコピー文字のほうが長い場合は、
                    if (0 > pasteLengthOffset)
                    {
                        // まず制限文字列の長さ分を切り出し
                        clipString = Clipboard.GetText().Substring(0, pasteLength);
                    }
                    else
                    {
                        // The whole clipboard text fits in the room left.
                        clipString = Clipboard.GetText();
                    }
                }
                else
                {
                    // Otherwise each character is filtered, and the loop stops once pasteLength
                    // characters are kept. For example, limited Numeric mode, MaxLength 4, an
                    // empty box and clipboard "a1b2c3" give "123", while "12345" gives "1234".
                    // When pasteLength is zero or less nothing is kept, and the empty result still
                    // replaces the selection.
                    StringBuilder sb = new StringBuilder();
                    int length = clipText.Length;
                    for (int i = 0; i < length && (sb.Length < pasteLength); i++)
                    {
                        // A character is kept when IsValidChar matches m_limitedMode, judged
                        // without the Shift rule for typed digits, so Shift+Insert keeps digits.
                        if (!this.m_limitedMode == this.IsValidChar(clipText[i], false))
                            continue;

                        sb.Append(clipText[i]);
                    }

                    clipString = sb.ToString();
                }

                // 選択文字列を変更する
                this.SelectedText = clipString;
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                // Clipboard errors and any other exception both end in the same warning box, and
                // nothing is pasted.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
            }
        }

        // コピーイベント
        protected virtual void OnCopy()
        {
            try
            {
                // An empty selection leaves the clipboard untouched.
                if (0 == this.SelectedText.Length) return;

                // クリップボードに文字列をコピーする
                Clipboard.SetText(this.SelectedText);
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
            }
        }

        // 文字入力の許可判定
        protected bool IsValidChar(char characterCode)
        {
            // Typed keys are judged with the Shift rule applied.
            return IsValidChar(characterCode, true);
        }

        // 文字入力の許可判定. shiftRule: a typed key, for which a held Shift rejects digits; a
        // pasted character is judged without it.
        private bool IsValidChar(char characterCode, bool shiftRule)
        {
            // Each enabled group is tried only while no earlier group has matched; the extra list
            // is tried last. For example, in Numeric mode with validChars "-" and Shift held, '5'
            // fails because digits are skipped, but '-' passes through the list.
            Boolean isValid = false;

            // 0x10000 is Keys.Shift. While Shift is held, a typed digit is never accepted.
            Boolean isSpecial = false;

            // SHIFT押下時は数字を判定しない
            if (shiftRule && 0x10000 == ((int)Control.ModifierKeys & 0x10000))
                isSpecial = true;

            // アルファベット
            if ((int)InputModes.Alpha == ((int)InputModes.Alpha & m_inputMode))
            {
                if (!isValid)
                    isValid = IsAlpha(characterCode);
            }

            // 数字
            if ((int)InputModes.Numeric == ((int)InputModes.Numeric & m_inputMode))
            {
                if (!isValid && !isSpecial)
                    isValid = IsNumeric(characterCode);
            }

            // 半角カタカナ
            if ((int)InputModes.KanaHalf == ((int)InputModes.KanaHalf & m_inputMode))
            {
                if (!isValid)
                    isValid = IsHalfKana(characterCode);
            }

            // 漢字
            if ((int)InputModes.Kanji == ((int)InputModes.Kanji & m_inputMode))
            {
                if (!isValid)
                    isValid = IsKanjiHirakana(characterCode);

                if (!isValid)
                    isValid = IsKanjiKana(characterCode);

                if (!isValid)
                    isValid = IsKanji(characterCode);
            }

            // その他の(利用可能文字はそのまま入力可)
            if (!isValid)
            {
                // The list is consulted in every mode, including None (0), where it is the only
                // source of valid characters.
                if (!string.IsNullOrEmpty(m_validChars))
                {
                    char[] validChars = this.m_validChars.ToCharArray();

                    for (int i = 0; i < validChars.Length; i++)
                    {
                        if (characterCode == validChars[i])
                        {
                            isValid = true;
                            break;
                        }
                    }
                }
            }

            // 判定結果を返します。
            return isValid;
        }

        // アルファベット範囲判定(a-z, A-Z)
        private static bool IsAlpha(char chr)
        {
            Boolean isAlpha = false;

            if (('a' <= chr && 'z' >= chr) ||
                ('A' <= chr && 'Z' >= chr))
            {
                isAlpha = true;
            }

            return isAlpha;
        }

        // 数値範囲判定(0-9)
        private static bool IsNumeric(char chr)
        {
            Boolean isNumber = false;

            if ('0' <= chr && '9' >= chr)
            {
                isNumber = true;
            }

            return isNumber;
        }

        // 半角カナ範囲判定
        private static bool IsHalfKana(char chr)
        {
            Boolean isKana = false;

            // Halfwidth katakana, U+FF65 to U+FF9F, including the halfwidth middle dot and the
            // halfwidth sound marks.
            if ('\uFF65' <= chr && '\uFF9F' >= chr)
            {
                isKana = true;
            }

            return isKana;
        }

        // ひらがな範囲判定
        private static bool IsKanjiHirakana(char chr)
        {
            Boolean isKana = false;

            // The hiragana block, U+3040 to U+309F.
            if ('\u3040' <= chr && 'ゟ' >= chr)
            {
                isKana = true;
            }

            return isKana;
        }

        // カタカナ範囲判定(全角カタカナ)
        private static bool IsKanjiKana(char chr)
        {
            Boolean isKana = false;

            // The katakana block, U+30A0 to U+30FF.
            if ('゠' <= chr && 'ヿ' >= chr)
            {
                isKana = true;
            }

            return isKana;
        }

        // 漢字範囲判定
        private static bool IsKanji(char chr)
        {
            // Five ranges: circled numbers 1 to 20, CJK symbols from the ideographic space to
            // U+301F, one range from U+4E00 to U+FA2D that takes every code point in between,
            // fullwidth ASCII forms U+FF01 to U+FF5E, and fullwidth signs U+FFE0 to U+FFE5.
            Boolean isKanji = false;

            // 丸数字、和文記号、漢字、全角英数記号、全角通貨記号
            if ((('①' <= chr && '⑳' >= chr) ||
                    ('\u3000' <= chr && '〟' >= chr) ||
                    ('一' <= chr && '\uFA2D' >= chr) ||
                    ('！' <= chr && '～' >= chr) ||
                    ('￠' <= chr && '\uFFE5' >= chr)) == true)
            {
                isKanji = true;
            }

            return isKanji;
        }

        // ユーザーイベント処理(拡張)
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // WM_PASTE, sent for example by the context menu or Shift+Insert, never reaches the
            // base, so only OnPaste's filtered paste ever runs.
            if ((int)WindowsEventMessage.Paste == m.Msg)
            {
                if (this.EnableCopyPaste)
                {
                    this.OnPaste();
                }

                return;
            }
            else if ((int)WindowsEventMessage.Copy == m.Msg)
            {
                // Unlike paste, an allowed WM_COPY falls through to the base, which does the copy.
                if (!this.EnableCopyPaste) return;
            }
            else if ((int)WindowsEventMessage.Char == m.Msg)
            {
                // 0x20000 is Keys.Control. Ctrl+V arrives as character 0x16 and Ctrl+C as 0x03;
                // any other Ctrl character goes on to the filter below.
                if (0x00020000 == ((int)Control.ModifierKeys & 0x00020000))
                {
                    if (0x16 == (int)m.WParam)              // Ctrl+V
                    {
                        if (this.EnableCopyPaste)
                        {
                            this.OnPaste();
                        }

                        return;
                    }
                    else if (0x03 == (int)m.WParam)         // Ctrl+C
                    {
                        if (this.EnableCopyPaste)
                        {
                            this.OnCopy();
                        }

                        return;
                    }
                }

                // The character code in wParam is compared with Keys values. Without Shift, the
                // codes 8, 27, 35 to 38, 40 and 144 skip the check and reach the base; with Shift,
                // only 16 is exempt.
                bool isShiftKeys = false;
                if (0x00010000 == ((int)Control.ModifierKeys & 0x00010000))
                    isShiftKeys = true;

                // 入力判定を行うのはバックスペース等を除く(8 = Backspace, 27 = Esc, 35-38,40 = End/Home/矢印キー, 144 = NumLock, 16 = Shift)
                if (((uint)Keys.Back != (int)m.WParam || isShiftKeys) &&       // Back
                    ((uint)Keys.Escape != (int)m.WParam || isShiftKeys) &&      // Escape
                    ((uint)Keys.Left != (int)m.WParam || isShiftKeys) &&        // Left
                    ((uint)Keys.Up != (int)m.WParam || isShiftKeys) &&          // Up
                    ((uint)Keys.Down != (int)m.WParam || isShiftKeys) &&        // Down
                    ((uint)Keys.Home != (int)m.WParam || isShiftKeys) &&        // Home
                    ((uint)Keys.End != (int)m.WParam || isShiftKeys) &&         // End
                    ((uint)Keys.NumLock != (int)m.WParam || isShiftKeys) &&     // NumLock
                    ((uint)Keys.ShiftKey != (int)m.WParam))                     // Shift以外
                {
                    // In limited mode a key passes only when valid, in unlimited mode only when
                    // invalid. For example, in limited Numeric mode 'a' is invalid, so the message
                    // returns here and is dropped.
                    m_validKey = this.IsValidChar((char)(int)m.WParam);

                    // 制限モードならtrue判定されたキーコードだけ、非制限モードならfalse判定されたキーコードだけ通す
                    if (!this.m_limitedMode == m_validKey)
                        return;
                }
            }

            // オーバーライド先の処理に処理を移譲
            base.WndProc(ref m);
        }

        #endregion
    }
}
