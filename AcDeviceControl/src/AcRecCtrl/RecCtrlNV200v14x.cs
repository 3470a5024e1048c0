/*
 * Derives from the v13x recorder control, keeping its property and data-file types and adding
 * stream-ID and recorded-time page downloads to the log collection.
 */
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	/// <summary>
	/// レコーダー装置を制御するクラスです
	/// </summary>
	public class RecCtrlNV200v14x : RecCtrlNV200v13x
	{
		#region "メソッド"
		/// <summary>
		/// コンストラクタです
		/// </summary>
		public RecCtrlNV200v14x()
		{
		}
		#endregion
		#region "内部メソッド"
		/// <summary>
		/// 装置情報格納クラスを生成して返却します
		/// </summary>
		/// <returns>装置情報格納クラス</returns>
		protected override RecProperties CreateRecorderProperty()
		{
			// The same types the parent returns, so behaviour tied to them stays the same.
			return new RecPropertiesNd4V10x();
		}
		/// <summary>
		/// データファイル制御クラスを生成して返却します
		/// </summary>
		/// <returns>データファイル制御クラス</returns>
		protected override DataFileCtrl CreateDataFileControl()
		{
			return new DataFileNv2V13x();
		}
		/// <summary>
		/// 装置毎のログ情報を設定します。継承先では基底クラスのメソッドを呼出して、新規装置固有のログ情報を情報解析クラスに追加するようにして下さい。
		/// </summary>
		protected override void CreateLogInformation()
		{
			// The base list is built first, so these two entries follow the parent's face-alarm
			// and statistics entries.
			base.CreateLogInformation();
			{
				m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/as_getinfo.cgi?FILE=2", ProtocolHttp.ResponseTypes.Text, "as_getinfo.html", DeviceCtrl.eErrClasses.ErrClsDownloadStreamID));
				m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/recordedtime.cgi", ProtocolHttp.ResponseTypes.Text, "recordedtime.html", DeviceCtrl.eErrClasses.ErrClsDownloadRecordedTime));
			}
		}
		#endregion
	}
}
