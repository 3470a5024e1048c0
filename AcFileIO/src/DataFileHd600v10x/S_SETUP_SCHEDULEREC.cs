using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileHd600v10x
{
	/// <summary>
	/// スケジュール録画設定(ファイル内のスケジュール設定ブロック)
	/// カメラ別設定は先頭から864バイト目、1台260バイト(タスク別設定は+4から16バイトずつ)
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public unsafe struct S_SETUP_SCHEDULEREC
	{
		/// <summary>カメラ台数MAX</summary>
		public const int SETUP_CAM_MAX = 16;
		/// <summary>ブロックのバイト数</summary>
		public const int SIZE = 864 + (SETUP_CAM_MAX * 260);

		/// <summary>ブロックの内容</summary>
		public fixed byte data[SIZE];
	};
}
