using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// The two text helpers of the legacy camera tables that the live code uses (CamNetworkInfo).
    /// The rest of the legacy tables belongs to the legacy engines (issue 11).
    /// </summary>
    internal static class SaCamStdafx2
    {
        /// <summary>本文中の key の後ろ、その行の終わりまでの文字列(見つからなければ空)</summary>
        public static string get_Item_ss2(string text, string key)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(key)) { return string.Empty; }
            int pos = text.IndexOf(key, StringComparison.Ordinal);
            if (0 > pos) { return string.Empty; }
            pos += key.Length;
            int end = text.IndexOfAny(new char[] { '\r', '\n' }, pos);
            return (0 > end) ? text.Substring(pos) : text.Substring(pos, end - pos);
        }
    }

    /// <summary>The getinfo helpers of the legacy recorder tables that DeviceCtrl uses.</summary>
    internal static class SaRecStdAfx3
    {
        public static string get_Item_ss2(string text, string key)
        {
            return SaCamStdafx2.get_Item_ss2(text, key);
        }

        /// <summary>表示用の版数(前後の空白・引用符を除いたもの)</summary>
        public static string DispConvCamVer(string version)
        {
            return (version ?? string.Empty).Trim().Trim('"');
        }
    }
}
