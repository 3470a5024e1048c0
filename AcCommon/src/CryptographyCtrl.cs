/*
 * Encrypts strings with Triple DES and carries the ciphertext as lowercase hex text. Encode runs
 * Encrypt and hex-encodes the bytes, and Decode parses the hex back and runs Decrypt. Both sides
 * derive the key and the IV from the same key string through GenerateKey, so text only decodes
 * with the key string that encoded it. StringToTDes and TDesToString wrap Encode and Decode with
 * ref outputs, and TDesToString turns any failure into false.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 文字列の暗号化/復号化を実装します。
    /// </summary>
    public class CryptographyCtrl
    {
        /// <summary>
        /// outText is cleared before Encode runs, so if Encode throws, for example
        /// ArgumentNullException for a null key or input, the exception reaches the caller and
        /// outText stays empty.
        /// </summary>
        public static void StringToTDes(string inText, string strKey, ref string outText)
        {
            outText = "";
            outText = Encode(strKey, inText);
        }

        /// <summary>
        /// 暗号文字列を復号化します。
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool TDesToString(string inText, string strKey, ref string outText)
        {
            outText = "";

            // Null or empty ciphertext returns false without attempting to decrypt.
            if (string.IsNullOrEmpty(inText))
            {
                return false;
            }
            try
            {
                outText = Decode(strKey, inText);
            }
            catch (Exception)
            {
                outText = "";
                // Bad hex, a wrong key or a corrupt block all throw inside Decode and end here as
                // false with an empty result.
                return false;
            }
            return true;
        }

        /// <summary>文字列を暗号化します。</summary>
        /// <param name="key">暗号キー。</param>
        /// <param name="plaintext">編集対象文字列。</param>
        /// <returns>暗号化文字列。</returns>
        public static string Encode(string key, string plaintext)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            if (plaintext == null)
            {
                throw new ArgumentNullException("plaintext");
            }

            byte[] cryptData = Encrypt(plaintext, key);
            StringBuilder text = new StringBuilder();

            for (int i = 0; i < cryptData.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so the text is twice the ciphertext
                // length.
                text.Append(string.Format("{0:x2}", Convert.ToInt16(cryptData[i])));
            }

            return text.ToString();
        }

        /// <summary>暗号文字列を復号化します。</summary>
        /// <param name="key">暗号キー。</param>
        /// <param name="encryptedText">編集対象暗号文字列</param>
        /// <returns>元の文字列。</returns>
        public static string Decode(string key, string encryptedText)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            if (encryptedText == null)
            {
                throw new ArgumentNullException("encryptedText");
            }

            // Two characters make one byte. An odd trailing character is dropped by the integer
            // division, and byte.Parse throws FormatException on a non-hex pair.
            byte[] cryptData = new byte[encryptedText.Length / 2];
            int tmp = 0;

            for (int i = 0; i < cryptData.Length; i++)
            {
                cryptData[i] = byte.Parse(encryptedText.Substring(tmp, 2), System.Globalization.NumberStyles.HexNumber);
                tmp += 2;
            }

            return Decrypt(cryptData, key);
        }

        /// <summary>文字列を暗号化します。</summary>
        /// <param name="plaintext">暗号文字列。</param>
        /// <param name="key">暗号キー。</param>
        /// <returns>暗号化文字配列。</returns>
        public static byte[] Encrypt(string plaintext, string key)
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            // The provider's default key is 24 bytes and its IV 8 bytes, so GenerateKey fills
            // those lengths. Default CBC mode with PKCS7 padding pads the UTF-16 input to a
            // multiple of 8 bytes. For example, "ab" becomes 4 bytes, is padded to 8, and encodes
            // as 16 hex characters.
            des.Key = GenerateKey(key, des.Key.Length);
            des.IV = GenerateKey(key, des.IV.Length);
            byte[] byteText = Encoding.Unicode.GetBytes(plaintext);

            // 暗号化ストリーム
            MemoryStream memoryStream;
            CryptoStream cryptStream;

            memoryStream = new MemoryStream();
            cryptStream = new CryptoStream(memoryStream, des.CreateEncryptor(des.Key, des.IV), CryptoStreamMode.Write);
            cryptStream.Write(byteText, 0, byteText.Length);
            // Closing the CryptoStream flushes the final padded block into memoryStream; calling
            // ToArray before this would miss it.
            cryptStream.Close();

            byte[] data = memoryStream.ToArray();
            memoryStream.Close();

            return data;
        }

        /// <summary>暗号文字配列を復号化します。</summary>
        /// <param name="cryptData">暗号文字配列。</param>
        /// <param name="key">暗号キー。</param>
        /// <returns>元の文字列。</returns>
        public static string Decrypt(byte[] cryptData, string key)
        {
            if (null == cryptData)
            {
                return string.Empty;
            }
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();

            des.Key = GenerateKey(key, des.Key.Length);
            des.IV = GenerateKey(key, des.IV.Length);

            // 暗号化ストリーム
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptStream = new CryptoStream(memoryStream, des.CreateDecryptor(des.Key, des.IV), CryptoStreamMode.Write);

            // 暗号化ストリームを閉じる
            cryptStream.Write(cryptData, 0, cryptData.Length);
            // Close processes the last block and removes the padding, throwing
            // CryptographicException when the padding is invalid, as usually happens with a wrong
            // key.
            cryptStream.Close();

            byte[] data = memoryStream.ToArray();
            memoryStream.Close();

            // Decoding as UTF-16 mirrors the Encoding.Unicode used in Encrypt.
            return Encoding.Unicode.GetString(data);
        }

        /// <summary>文字列を元に暗号用のキー文字配列を生成します。</summary>
        /// <param name="keyString">暗号キー。</param>
        /// <param name="len">文字配列の要素数。</param>
        /// <returns>暗号キー文字配列。</returns>
        public static byte[] GenerateKey(string keyString, int len)
        {
            if (null == keyString)
            {
                return null;
            }

            // 文字列から文字配列を生成
            byte[] keys = new byte[len];
            for (int i = 0; i < len; i++)
            {
                // Each byte is a key character plus its index, cycling through the key and keeping
                // the low 8 bits: key "AB" with len 3 gives 65, 67, 67.
                keys[i] = (byte)(keyString[i % keyString.Length] + i);
            }

            return keys;
        }

        private CryptographyCtrl()
        {
        }
    }
}
