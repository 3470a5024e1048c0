/*
 * Turns orgText into a hex string exactly twice encryptLength characters long. Each ASCII byte, or
 * zero once past the end of the text, is XORed with the previous output byte and then passed
 * through every key byte in turn, so each output byte depends on all the bytes before it.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// 暗号化モジュール
	/// </summary>
	public class EncryptBCD
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EncryptBCD()
		{
			
		}
		/// <summary>
		/// バイナリー文字列暗号化メソッド
		/// </summary>
		/// <param name="orgText"></param>
		/// <param name="strKey"></param>
		/// <param name="encryptLength"></param>
		/// <param name="encryptString"></param>
		/// <returns></returns>
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Encrypt(string orgText, string strKey, int encryptLength, ref string encryptString)
		{
			byte t;
			byte[] keyBytes;
			int i;
			byte keyOfIndex;
			int keyLength;
			byte[] orgByte = System.Text.Encoding.ASCII.GetBytes(orgText);
			keyBytes = System.Text.Encoding.ASCII.GetBytes(strKey);
			string buffer = string.Empty;
			int index = 0;
			byte buf = 0;
			while( index < encryptLength ){
				if (index < orgByte.Length){				
					t = orgByte[index];
				}else{
					t = (byte)'\0';
				}
				
				if (index != 0){
					t = (byte)((int)buf ^ (int)t);
				}
				for (i = 0, keyLength = keyBytes.Length; i < keyLength; i++){
					keyOfIndex = keyBytes[i];
					t = (byte)((int)(keyOfIndex ^ t)-keyOfIndex);
				}
				buf = t;
				// Each byte is appended as two lowercase hex digits; encryptString receives the
				// whole buffer and the method always returns true.
				buffer += string.Format("{0:x2}",t);
				index++;
			} // end while

			encryptString = buffer;
			return true;
		}
	}
}
