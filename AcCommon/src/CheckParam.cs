/*
 * Checks input values and returns int codes. Most checks return ChkRet values, and the IP checks
 * return ChkIpRet field flags ORed with one detail bit. Separate checks cover time order and
 * spacing, ports, address and mail formats, user names, passwords, domain names, setup file names
 * and kana or kanji content. IpValid(string) parses its text and passes IPv4 values to the integer
 * overload, which runs flag-selected checks in a fixed order built from the Ip* helpers and stops
 * at the first failure. The only per-instance state is the reserved user list, shared by
 * ReservedUser, AddReservedUser, RemoveReservedUser and ReservedUserList.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// パラメータチェック用ユーティリティクラス
	/// </summary>
	public class CheckParam
	{
		/// <summary>
		/// 第4オクテットマスク(int表現)
		/// </summary>
		private const int IpOctet4MaskValue = unchecked((int)IpDefine.IpOctet4Mask);
		
		/// <summary>
		/// 全ビット１(int表現)
		/// </summary>
		private const int IpAllOneValue = unchecked((int)IpDefine.IpAddrOne);
		
		/// <summary>
		/// 禁止ユーザリスト
		/// </summary>
		private ArrayList m_listReservedUser;
		
		/// <summary>
		/// 禁止ユーザリスト
		/// </summary>
		public ArrayList ReservedUserList
		{
			// The caller gets the live list, so changes made through it affect ReservedUser
			// directly.
			get
			{
				// The list is an ArrayList of object, so a caller can add items that are not
				// strings. ReservedUser casts each entry with (string), which throws
				// InvalidCastException when it reaches such an item.
				return m_listReservedUser;
			}
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CheckParam()
		{
			// The instance list starts with these names and can be changed through AddReservedUser
			// and RemoveReservedUser.
			m_listReservedUser = new ArrayList();
			// Each CheckParam object builds its own list here, so names added or removed on one
			// instance are never seen by another instance.
			m_listReservedUser.Add("root");
			m_listReservedUser.Add("bin");
			m_listReservedUser.Add("daemon");
			m_listReservedUser.Add("ftp");
			// ReservedUser compares whole strings against these five seeds. A name that only
			// contains one of them, such as "rooter", is not matched.
			m_listReservedUser.Add("nobody");
		}
		
		/// <summary>
		/// IPチェック用フラグ
		/// </summary>
		public enum ChkIpFlags
		{
			/// <summary>
			/// Dummy
			/// </summary>
			Dummy			= 0x00000000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			Ip				= 0x00000001,
			/// <summary>
			/// サブネットマスクチェック
			/// </summary>
			Mask			= 0x00000002,
			/// <summary>
			/// ゲートウェイチェック
			/// </summary>
			Gw				= 0x00000004,
			/// <summary>
			/// IPアドレスとサブネットマスクの組合せチェック
			/// </summary>
			IpMask			= 0x00000008,
			/// <summary>
			/// ゲートウェイとサブネットマスクの組合せチェック
			/// </summary>
			GwMask			= 0x00000010,
			/// <summary>
			/// IPアドレスとゲートウェイの同一ネットワークチェック
			/// </summary>
			IpGw			= 0x00000020,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			Oct1Zero		= 0x00000400,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			Oct4Zero		= 0x00000800,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			Oct4AllOne		= 0x00001000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			ClassD			= 0x00002000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			ClassDOct4Zero		= 0x00040000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			ClassDOct4AllOne	= 0x00080000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			ClassE			= 0x00004000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			ClassEOct4Zero		= 0x00100000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			ClassEOct4AllOne	= 0x00200000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			Loopback			= 0x00008000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			LinkLocal			= 0x00010000,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			AllOne			= 0x00000200,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			AllZero			= 0x00000100,
			/// <summary>
			/// IPアドレスチェック
			/// </summary>
			Oct1ZeroOct4AllOne	= 0x00020000,
		}
		
		/// <summary>
		/// IPチェック返却値
		/// </summary>
		public enum ChkIpRet
		{
			/// <summary>
			/// 正常終了
			/// </summary>
			RetOk					= 0x00000000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetAll0				= 0x00000001,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetAll1				= 0x00000002,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetOctet1Zero			= 0x00000004,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetOctet1ZeroOctet4AllOne	= 0x00000008,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetClassD				= 0x00000010,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetClassDOctet4Zero		= 0x00000020,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetClassDOctet4AllOne	= 0x00000040,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetClassE				= 0x00000080,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetClassEOctet4Zero	= 0x00000100,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetClassEOctet4AllOne	= 0x00000200,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetLoopBack			= 0x00000400,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetLinkLocal			= 0x00000800,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetHostAddrZero		= 0x00001000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetHostAddrOne		= 0x00002000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetNwAddrZero		 	= 0x00004000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetNwAddrOne			= 0x00008000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetMaskBits			= 0x00010000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetDiffNet			= 0x00020000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetOctet4Zero		= 0x00040000,
			/// <summary>
			/// アドレスエラー
			/// </summary>
			RetOctet4One			= 0x00080000,
			/// <summary>
			/// IPアドレスエラー
			/// </summary>
			RetIPv6MultiCast		= 0x00100000,
			/// <summary>
			/// IPアドレス(4)
			/// </summary>
			IpAddress				= 0x01000000,
			/// <summary>
			/// IPアドレス(6)
			/// </summary>
			IPv6Address			= 0x01000000,
			/// <summary>
			/// サブネットマスクエラー
			/// </summary>
			SubnetMask			= 0x04000000,
			/// <summary>
			/// ゲートウェイアドレスエラー
			/// </summary>
			Gateway				= 0x08000000,
		}
		
		/// <summary>
		/// チェック結果(ChkRet の正常値)
		/// </summary>
		public enum Results { OK = ChkRet.RetOk }

		/// <summary>
		/// チェック返却値
		/// </summary>
		public enum ChkRet
		{
			/// <summary>
			/// 正常終了
			/// </summary>
			RetOk						= 0,
			/// <summary>
			/// パラメータエラー
			/// </summary>
			ErrorBadParameter			= 1,
			/// <summary>
			/// 時刻の前後関係エラー
			/// </summary>
			RetTimeSeries				= 2,
			/// <summary>
			/// 時刻の間隔エラー
			/// </summary>
			RetTimeRange				= 3,
			/// <summary>
			/// ポート番号エラー
			/// </summary>
			RetPortNum					= 4,
			/// <summary>
			/// IPv4形式
			/// </summary>
			RetFormatV4					= 5,
			/// <summary>
			/// IPv6形式
			/// </summary>
			RetFormatV6					= 6,
			/// <summary>
			/// ホスト名形式
			/// </summary>
			RetFormatHost				= 7,
			/// <summary>
			/// メールアドレス形式
			/// </summary>
			RetFormatMail				= 8,
			/// <summary>
			/// セットアップファイル形式
			/// </summary>
			RetFormatSetup				= 9,
			/// <summary>
			/// フォーマットエラー
			/// </summary>
			RetFormatOther				= 10,
			/// <summary>
			/// 禁止ユーザ名
			/// </summary>
			RetUserName					= 11,
			/// <summary>
			/// ファームウェアファイル形式
			/// </summary>
			RetFormatFirmFile			= 12,
			/// <summary>
			/// ファームウェアファイル形式(漢字を含む)
			/// </summary>
			RetFormatFirmFileContainKanji	= 13,
		}
		
		/// <summary>
		/// 文字列チェック
		/// </summary>
		public enum eChars
		{
			/// <summary>
			/// Dummy
			/// </summary>
			Dummy				= 0,
			/// <summary>
			/// 数字
			/// </summary>
			Numeric				= 0x00000001,
			/// <summary>
			/// アルファベット
			/// </summary>
			Alpha				= 0x00000002,
			/// <summary>
			/// 英数字
			/// </summary>
			AlphaNum			= 0x00000004,
			/// <summary>
			/// 漢字・全角ひらがな・カタカナ
			/// </summary>
			Kanji				= 0x00000010,
		}
		
		/// <summary>
		/// 予約済みポート
		/// </summary>
		public enum ReservedPort
		{
			/// <summary>Dummy</summary>
			Dummy   					= 0,
			/// <summary>EasyIP 10667</summary>
			ProtocolEasyIp10667			= 10667,
			/// <summary>EasyIP 10668</summary>
			ProtocolEasyIp10668			= 10668,
			/// <summary>EasyIP 10669</summary>
			ProtocolEasyIp10669			= 10669,
			/// <summary>EasyIP 10670</summary>
			ProtocolEasyIp10670			= 10670,
			/// <summary>10001</summary>
			Protocol10001				= 10001,
			/// <summary>10002</summary>
			Protocol10002				= 10002,
			/// <summary>10003</summary>
			Protocol10003				= 10003,
			/// <summary>10004</summary>
			Protocol10004				= 10004,
			/// <summary>10005</summary>
			Protocol10005				= 10005,
			/// <summary>10006</summary>
			Protocol10006				= 10006,
			/// <summary>10007</summary>
			Protocol10007				= 10007,
			/// <summary>
			/// Every port from 59999 down to 59000 has its own member, so each port in that range
			/// is reserved.
			/// </summary>
			ProtocolCamera59999				= 59999,
			/// <summary>
			/// Each member's value is given explicitly, so the order of the list carries no meaning
			/// and adding or moving a member changes no other value. ProtocolPortNum does not read
			/// this enum; it compares a port only against the int array it is handed.
			/// </summary>
			ProtocolCamera59998				= 59998,
			ProtocolCamera59997				= 59997,
			ProtocolCamera59996				= 59996,
			ProtocolCamera59995				= 59995,
			ProtocolCamera59994				= 59994,
			ProtocolCamera59993				= 59993,
			ProtocolCamera59992				= 59992,
			ProtocolCamera59991				= 59991,
			ProtocolCamera59990				= 59990,
			ProtocolCamera59989				= 59989,
			ProtocolCamera59988				= 59988,
			ProtocolCamera59987				= 59987,
			ProtocolCamera59986				= 59986,
			ProtocolCamera59985				= 59985,
			ProtocolCamera59984				= 59984,
			ProtocolCamera59983				= 59983,
			ProtocolCamera59982				= 59982,
			ProtocolCamera59981				= 59981,
			ProtocolCamera59980				= 59980,
			ProtocolCamera59979				= 59979,
			ProtocolCamera59978				= 59978,
			ProtocolCamera59977				= 59977,
			ProtocolCamera59976				= 59976,
			ProtocolCamera59975				= 59975,
			ProtocolCamera59974				= 59974,
			ProtocolCamera59973				= 59973,
			ProtocolCamera59972				= 59972,
			ProtocolCamera59971				= 59971,
			ProtocolCamera59970				= 59970,
			ProtocolCamera59969				= 59969,
			ProtocolCamera59968				= 59968,
			ProtocolCamera59967				= 59967,
			ProtocolCamera59966				= 59966,
			ProtocolCamera59965				= 59965,
			ProtocolCamera59964				= 59964,
			ProtocolCamera59963				= 59963,
			ProtocolCamera59962				= 59962,
			ProtocolCamera59961				= 59961,
			ProtocolCamera59960				= 59960,
			ProtocolCamera59959				= 59959,
			ProtocolCamera59958				= 59958,
			ProtocolCamera59957				= 59957,
			ProtocolCamera59956				= 59956,
			ProtocolCamera59955				= 59955,
			ProtocolCamera59954				= 59954,
			ProtocolCamera59953				= 59953,
			ProtocolCamera59952				= 59952,
			ProtocolCamera59951				= 59951,
			ProtocolCamera59950				= 59950,
			ProtocolCamera59949				= 59949,
			ProtocolCamera59948				= 59948,
			ProtocolCamera59947				= 59947,
			ProtocolCamera59946				= 59946,
			ProtocolCamera59945				= 59945,
			ProtocolCamera59944				= 59944,
			ProtocolCamera59943				= 59943,
			ProtocolCamera59942				= 59942,
			ProtocolCamera59941				= 59941,
			ProtocolCamera59940				= 59940,
			ProtocolCamera59939				= 59939,
			ProtocolCamera59938				= 59938,
			ProtocolCamera59937				= 59937,
			ProtocolCamera59936				= 59936,
			ProtocolCamera59935				= 59935,
			ProtocolCamera59934				= 59934,
			ProtocolCamera59933				= 59933,
			ProtocolCamera59932				= 59932,
			ProtocolCamera59931				= 59931,
			ProtocolCamera59930				= 59930,
			ProtocolCamera59929				= 59929,
			ProtocolCamera59928				= 59928,
			ProtocolCamera59927				= 59927,
			ProtocolCamera59926				= 59926,
			ProtocolCamera59925				= 59925,
			ProtocolCamera59924				= 59924,
			ProtocolCamera59923				= 59923,
			ProtocolCamera59922				= 59922,
			ProtocolCamera59921				= 59921,
			ProtocolCamera59920				= 59920,
			ProtocolCamera59919				= 59919,
			ProtocolCamera59918				= 59918,
			ProtocolCamera59917				= 59917,
			ProtocolCamera59916				= 59916,
			ProtocolCamera59915				= 59915,
			ProtocolCamera59914				= 59914,
			ProtocolCamera59913				= 59913,
			ProtocolCamera59912				= 59912,
			ProtocolCamera59911				= 59911,
			ProtocolCamera59910				= 59910,
			ProtocolCamera59909				= 59909,
			ProtocolCamera59908				= 59908,
			ProtocolCamera59907				= 59907,
			ProtocolCamera59906				= 59906,
			ProtocolCamera59905				= 59905,
			ProtocolCamera59904				= 59904,
			ProtocolCamera59903				= 59903,
			ProtocolCamera59902				= 59902,
			ProtocolCamera59901				= 59901,
			ProtocolCamera59900				= 59900,
			ProtocolCamera59899				= 59899,
			ProtocolCamera59898				= 59898,
			ProtocolCamera59897				= 59897,
			ProtocolCamera59896				= 59896,
			ProtocolCamera59895				= 59895,
			ProtocolCamera59894				= 59894,
			ProtocolCamera59893				= 59893,
			ProtocolCamera59892				= 59892,
			ProtocolCamera59891				= 59891,
			ProtocolCamera59890				= 59890,
			ProtocolCamera59889				= 59889,
			ProtocolCamera59888				= 59888,
			ProtocolCamera59887				= 59887,
			ProtocolCamera59886				= 59886,
			ProtocolCamera59885				= 59885,
			ProtocolCamera59884				= 59884,
			ProtocolCamera59883				= 59883,
			ProtocolCamera59882				= 59882,
			ProtocolCamera59881				= 59881,
			ProtocolCamera59880				= 59880,
			ProtocolCamera59879				= 59879,
			ProtocolCamera59878				= 59878,
			ProtocolCamera59877				= 59877,
			ProtocolCamera59876				= 59876,
			ProtocolCamera59875				= 59875,
			ProtocolCamera59874				= 59874,
			ProtocolCamera59873				= 59873,
			ProtocolCamera59872				= 59872,
			ProtocolCamera59871				= 59871,
			ProtocolCamera59870				= 59870,
			ProtocolCamera59869				= 59869,
			ProtocolCamera59868				= 59868,
			ProtocolCamera59867				= 59867,
			ProtocolCamera59866				= 59866,
			ProtocolCamera59865				= 59865,
			ProtocolCamera59864				= 59864,
			ProtocolCamera59863				= 59863,
			ProtocolCamera59862				= 59862,
			ProtocolCamera59861				= 59861,
			ProtocolCamera59860				= 59860,
			ProtocolCamera59859				= 59859,
			ProtocolCamera59858				= 59858,
			ProtocolCamera59857				= 59857,
			ProtocolCamera59856				= 59856,
			ProtocolCamera59855				= 59855,
			ProtocolCamera59854				= 59854,
			ProtocolCamera59853				= 59853,
			ProtocolCamera59852				= 59852,
			ProtocolCamera59851				= 59851,
			ProtocolCamera59850				= 59850,
			ProtocolCamera59849				= 59849,
			ProtocolCamera59848				= 59848,
			ProtocolCamera59847				= 59847,
			ProtocolCamera59846				= 59846,
			ProtocolCamera59845				= 59845,
			ProtocolCamera59844				= 59844,
			ProtocolCamera59843				= 59843,
			ProtocolCamera59842				= 59842,
			ProtocolCamera59841				= 59841,
			ProtocolCamera59840				= 59840,
			ProtocolCamera59839				= 59839,
			ProtocolCamera59838				= 59838,
			ProtocolCamera59837				= 59837,
			ProtocolCamera59836				= 59836,
			ProtocolCamera59835				= 59835,
			ProtocolCamera59834				= 59834,
			ProtocolCamera59833				= 59833,
			ProtocolCamera59832				= 59832,
			ProtocolCamera59831				= 59831,
			ProtocolCamera59830				= 59830,
			ProtocolCamera59829				= 59829,
			ProtocolCamera59828				= 59828,
			ProtocolCamera59827				= 59827,
			ProtocolCamera59826				= 59826,
			ProtocolCamera59825				= 59825,
			ProtocolCamera59824				= 59824,
			ProtocolCamera59823				= 59823,
			ProtocolCamera59822				= 59822,
			ProtocolCamera59821				= 59821,
			ProtocolCamera59820				= 59820,
			ProtocolCamera59819				= 59819,
			ProtocolCamera59818				= 59818,
			ProtocolCamera59817				= 59817,
			ProtocolCamera59816				= 59816,
			ProtocolCamera59815				= 59815,
			ProtocolCamera59814				= 59814,
			ProtocolCamera59813				= 59813,
			ProtocolCamera59812				= 59812,
			ProtocolCamera59811				= 59811,
			ProtocolCamera59810				= 59810,
			ProtocolCamera59809				= 59809,
			ProtocolCamera59808				= 59808,
			ProtocolCamera59807				= 59807,
			ProtocolCamera59806				= 59806,
			ProtocolCamera59805				= 59805,
			ProtocolCamera59804				= 59804,
			ProtocolCamera59803				= 59803,
			ProtocolCamera59802				= 59802,
			ProtocolCamera59801				= 59801,
			ProtocolCamera59800				= 59800,
			ProtocolCamera59799				= 59799,
			ProtocolCamera59798				= 59798,
			ProtocolCamera59797				= 59797,
			ProtocolCamera59796				= 59796,
			ProtocolCamera59795				= 59795,
			ProtocolCamera59794				= 59794,
			ProtocolCamera59793				= 59793,
			ProtocolCamera59792				= 59792,
			ProtocolCamera59791				= 59791,
			ProtocolCamera59790				= 59790,
			ProtocolCamera59789				= 59789,
			ProtocolCamera59788				= 59788,
			ProtocolCamera59787				= 59787,
			ProtocolCamera59786				= 59786,
			ProtocolCamera59785				= 59785,
			ProtocolCamera59784				= 59784,
			ProtocolCamera59783				= 59783,
			ProtocolCamera59782				= 59782,
			ProtocolCamera59781				= 59781,
			ProtocolCamera59780				= 59780,
			ProtocolCamera59779				= 59779,
			ProtocolCamera59778				= 59778,
			ProtocolCamera59777				= 59777,
			ProtocolCamera59776				= 59776,
			ProtocolCamera59775				= 59775,
			ProtocolCamera59774				= 59774,
			ProtocolCamera59773				= 59773,
			ProtocolCamera59772				= 59772,
			ProtocolCamera59771				= 59771,
			ProtocolCamera59770				= 59770,
			ProtocolCamera59769				= 59769,
			ProtocolCamera59768				= 59768,
			ProtocolCamera59767				= 59767,
			ProtocolCamera59766				= 59766,
			ProtocolCamera59765				= 59765,
			ProtocolCamera59764				= 59764,
			ProtocolCamera59763				= 59763,
			ProtocolCamera59762				= 59762,
			ProtocolCamera59761				= 59761,
			ProtocolCamera59760				= 59760,
			ProtocolCamera59759				= 59759,
			ProtocolCamera59758				= 59758,
			ProtocolCamera59757				= 59757,
			ProtocolCamera59756				= 59756,
			ProtocolCamera59755				= 59755,
			ProtocolCamera59754				= 59754,
			ProtocolCamera59753				= 59753,
			ProtocolCamera59752				= 59752,
			ProtocolCamera59751				= 59751,
			ProtocolCamera59750				= 59750,
			ProtocolCamera59749				= 59749,
			ProtocolCamera59748				= 59748,
			ProtocolCamera59747				= 59747,
			ProtocolCamera59746				= 59746,
			ProtocolCamera59745				= 59745,
			ProtocolCamera59744				= 59744,
			ProtocolCamera59743				= 59743,
			ProtocolCamera59742				= 59742,
			ProtocolCamera59741				= 59741,
			ProtocolCamera59740				= 59740,
			ProtocolCamera59739				= 59739,
			ProtocolCamera59738				= 59738,
			ProtocolCamera59737				= 59737,
			ProtocolCamera59736				= 59736,
			ProtocolCamera59735				= 59735,
			ProtocolCamera59734				= 59734,
			ProtocolCamera59733				= 59733,
			ProtocolCamera59732				= 59732,
			ProtocolCamera59731				= 59731,
			ProtocolCamera59730				= 59730,
			ProtocolCamera59729				= 59729,
			ProtocolCamera59728				= 59728,
			ProtocolCamera59727				= 59727,
			ProtocolCamera59726				= 59726,
			ProtocolCamera59725				= 59725,
			ProtocolCamera59724				= 59724,
			ProtocolCamera59723				= 59723,
			ProtocolCamera59722				= 59722,
			ProtocolCamera59721				= 59721,
			ProtocolCamera59720				= 59720,
			ProtocolCamera59719				= 59719,
			ProtocolCamera59718				= 59718,
			ProtocolCamera59717				= 59717,
			ProtocolCamera59716				= 59716,
			ProtocolCamera59715				= 59715,
			ProtocolCamera59714				= 59714,
			ProtocolCamera59713				= 59713,
			ProtocolCamera59712				= 59712,
			ProtocolCamera59711				= 59711,
			ProtocolCamera59710				= 59710,
			ProtocolCamera59709				= 59709,
			ProtocolCamera59708				= 59708,
			ProtocolCamera59707				= 59707,
			ProtocolCamera59706				= 59706,
			ProtocolCamera59705				= 59705,
			ProtocolCamera59704				= 59704,
			ProtocolCamera59703				= 59703,
			ProtocolCamera59702				= 59702,
			ProtocolCamera59701				= 59701,
			ProtocolCamera59700				= 59700,
			ProtocolCamera59699				= 59699,
			ProtocolCamera59698				= 59698,
			ProtocolCamera59697				= 59697,
			ProtocolCamera59696				= 59696,
			ProtocolCamera59695				= 59695,
			ProtocolCamera59694				= 59694,
			ProtocolCamera59693				= 59693,
			ProtocolCamera59692				= 59692,
			ProtocolCamera59691				= 59691,
			ProtocolCamera59690				= 59690,
			/// <summary>
			/// The member name ends in its own value throughout this range, so
			/// (int)ReservedPort.ProtocolCamera59689 is 59689, and the same holds for every camera
			/// member.
			/// </summary>
			ProtocolCamera59689				= 59689,
			ProtocolCamera59688				= 59688,
			ProtocolCamera59687				= 59687,
			ProtocolCamera59686				= 59686,
			ProtocolCamera59685				= 59685,
			ProtocolCamera59684				= 59684,
			ProtocolCamera59683				= 59683,
			ProtocolCamera59682				= 59682,
			ProtocolCamera59681				= 59681,
			ProtocolCamera59680				= 59680,
			ProtocolCamera59679				= 59679,
			ProtocolCamera59678				= 59678,
			ProtocolCamera59677				= 59677,
			ProtocolCamera59676				= 59676,
			ProtocolCamera59675				= 59675,
			ProtocolCamera59674				= 59674,
			ProtocolCamera59673				= 59673,
			ProtocolCamera59672				= 59672,
			ProtocolCamera59671				= 59671,
			ProtocolCamera59670				= 59670,
			ProtocolCamera59669				= 59669,
			ProtocolCamera59668				= 59668,
			ProtocolCamera59667				= 59667,
			ProtocolCamera59666				= 59666,
			ProtocolCamera59665				= 59665,
			ProtocolCamera59664				= 59664,
			ProtocolCamera59663				= 59663,
			ProtocolCamera59662				= 59662,
			ProtocolCamera59661				= 59661,
			ProtocolCamera59660				= 59660,
			ProtocolCamera59659				= 59659,
			ProtocolCamera59658				= 59658,
			ProtocolCamera59657				= 59657,
			ProtocolCamera59656				= 59656,
			ProtocolCamera59655				= 59655,
			ProtocolCamera59654				= 59654,
			ProtocolCamera59653				= 59653,
			ProtocolCamera59652				= 59652,
			ProtocolCamera59651				= 59651,
			ProtocolCamera59650				= 59650,
			ProtocolCamera59649				= 59649,
			ProtocolCamera59648				= 59648,
			ProtocolCamera59647				= 59647,
			ProtocolCamera59646				= 59646,
			ProtocolCamera59645				= 59645,
			ProtocolCamera59644				= 59644,
			ProtocolCamera59643				= 59643,
			ProtocolCamera59642				= 59642,
			ProtocolCamera59641				= 59641,
			ProtocolCamera59640				= 59640,
			ProtocolCamera59639				= 59639,
			ProtocolCamera59638				= 59638,
			ProtocolCamera59637				= 59637,
			ProtocolCamera59636				= 59636,
			ProtocolCamera59635				= 59635,
			ProtocolCamera59634				= 59634,
			ProtocolCamera59633				= 59633,
			ProtocolCamera59632				= 59632,
			ProtocolCamera59631				= 59631,
			ProtocolCamera59630				= 59630,
			ProtocolCamera59629				= 59629,
			ProtocolCamera59628				= 59628,
			ProtocolCamera59627				= 59627,
			ProtocolCamera59626				= 59626,
			ProtocolCamera59625				= 59625,
			ProtocolCamera59624				= 59624,
			ProtocolCamera59623				= 59623,
			ProtocolCamera59622				= 59622,
			ProtocolCamera59621				= 59621,
			ProtocolCamera59620				= 59620,
			ProtocolCamera59619				= 59619,
			ProtocolCamera59618				= 59618,
			ProtocolCamera59617				= 59617,
			ProtocolCamera59616				= 59616,
			ProtocolCamera59615				= 59615,
			ProtocolCamera59614				= 59614,
			ProtocolCamera59613				= 59613,
			ProtocolCamera59612				= 59612,
			ProtocolCamera59611				= 59611,
			ProtocolCamera59610				= 59610,
			ProtocolCamera59609				= 59609,
			ProtocolCamera59608				= 59608,
			ProtocolCamera59607				= 59607,
			ProtocolCamera59606				= 59606,
			ProtocolCamera59605				= 59605,
			ProtocolCamera59604				= 59604,
			ProtocolCamera59603				= 59603,
			ProtocolCamera59602				= 59602,
			ProtocolCamera59601				= 59601,
			ProtocolCamera59600				= 59600,
			ProtocolCamera59599				= 59599,
			ProtocolCamera59598				= 59598,
			ProtocolCamera59597				= 59597,
			ProtocolCamera59596				= 59596,
			ProtocolCamera59595				= 59595,
			ProtocolCamera59594				= 59594,
			ProtocolCamera59593				= 59593,
			ProtocolCamera59592				= 59592,
			ProtocolCamera59591				= 59591,
			ProtocolCamera59590				= 59590,
			ProtocolCamera59589				= 59589,
			ProtocolCamera59588				= 59588,
			ProtocolCamera59587				= 59587,
			ProtocolCamera59586				= 59586,
			ProtocolCamera59585				= 59585,
			ProtocolCamera59584				= 59584,
			ProtocolCamera59583				= 59583,
			ProtocolCamera59582				= 59582,
			ProtocolCamera59581				= 59581,
			ProtocolCamera59580				= 59580,
			ProtocolCamera59579				= 59579,
			ProtocolCamera59578				= 59578,
			ProtocolCamera59577				= 59577,
			ProtocolCamera59576				= 59576,
			ProtocolCamera59575				= 59575,
			ProtocolCamera59574				= 59574,
			ProtocolCamera59573				= 59573,
			ProtocolCamera59572				= 59572,
			ProtocolCamera59571				= 59571,
			ProtocolCamera59570				= 59570,
			ProtocolCamera59569				= 59569,
			ProtocolCamera59568				= 59568,
			ProtocolCamera59567				= 59567,
			ProtocolCamera59566				= 59566,
			ProtocolCamera59565				= 59565,
			ProtocolCamera59564				= 59564,
			ProtocolCamera59563				= 59563,
			ProtocolCamera59562				= 59562,
			ProtocolCamera59561				= 59561,
			ProtocolCamera59560				= 59560,
			ProtocolCamera59559				= 59559,
			ProtocolCamera59558				= 59558,
			ProtocolCamera59557				= 59557,
			ProtocolCamera59556				= 59556,
			ProtocolCamera59555				= 59555,
			ProtocolCamera59554				= 59554,
			ProtocolCamera59553				= 59553,
			ProtocolCamera59552				= 59552,
			ProtocolCamera59551				= 59551,
			ProtocolCamera59550				= 59550,
			ProtocolCamera59549				= 59549,
			ProtocolCamera59548				= 59548,
			ProtocolCamera59547				= 59547,
			ProtocolCamera59546				= 59546,
			ProtocolCamera59545				= 59545,
			ProtocolCamera59544				= 59544,
			ProtocolCamera59543				= 59543,
			ProtocolCamera59542				= 59542,
			ProtocolCamera59541				= 59541,
			ProtocolCamera59540				= 59540,
			ProtocolCamera59539				= 59539,
			ProtocolCamera59538				= 59538,
			ProtocolCamera59537				= 59537,
			ProtocolCamera59536				= 59536,
			ProtocolCamera59535				= 59535,
			ProtocolCamera59534				= 59534,
			ProtocolCamera59533				= 59533,
			ProtocolCamera59532				= 59532,
			ProtocolCamera59531				= 59531,
			ProtocolCamera59530				= 59530,
			ProtocolCamera59529				= 59529,
			ProtocolCamera59528				= 59528,
			ProtocolCamera59527				= 59527,
			ProtocolCamera59526				= 59526,
			ProtocolCamera59525				= 59525,
			ProtocolCamera59524				= 59524,
			ProtocolCamera59523				= 59523,
			ProtocolCamera59522				= 59522,
			ProtocolCamera59521				= 59521,
			ProtocolCamera59520				= 59520,
			ProtocolCamera59519				= 59519,
			ProtocolCamera59518				= 59518,
			ProtocolCamera59517				= 59517,
			ProtocolCamera59516				= 59516,
			ProtocolCamera59515				= 59515,
			ProtocolCamera59514				= 59514,
			ProtocolCamera59513				= 59513,
			ProtocolCamera59512				= 59512,
			ProtocolCamera59511				= 59511,
			ProtocolCamera59510				= 59510,
			ProtocolCamera59509				= 59509,
			ProtocolCamera59508				= 59508,
			ProtocolCamera59507				= 59507,
			ProtocolCamera59506				= 59506,
			ProtocolCamera59505				= 59505,
			ProtocolCamera59504				= 59504,
			ProtocolCamera59503				= 59503,
			ProtocolCamera59502				= 59502,
			ProtocolCamera59501				= 59501,
			ProtocolCamera59500				= 59500,
			ProtocolCamera59499				= 59499,
			ProtocolCamera59498				= 59498,
			ProtocolCamera59497				= 59497,
			ProtocolCamera59496				= 59496,
			ProtocolCamera59495				= 59495,
			ProtocolCamera59494				= 59494,
			ProtocolCamera59493				= 59493,
			ProtocolCamera59492				= 59492,
			ProtocolCamera59491				= 59491,
			ProtocolCamera59490				= 59490,
			ProtocolCamera59489				= 59489,
			ProtocolCamera59488				= 59488,
			ProtocolCamera59487				= 59487,
			ProtocolCamera59486				= 59486,
			ProtocolCamera59485				= 59485,
			ProtocolCamera59484				= 59484,
			ProtocolCamera59483				= 59483,
			ProtocolCamera59482				= 59482,
			ProtocolCamera59481				= 59481,
			ProtocolCamera59480				= 59480,
			ProtocolCamera59479				= 59479,
			ProtocolCamera59478				= 59478,
			ProtocolCamera59477				= 59477,
			ProtocolCamera59476				= 59476,
			ProtocolCamera59475				= 59475,
			ProtocolCamera59474				= 59474,
			ProtocolCamera59473				= 59473,
			ProtocolCamera59472				= 59472,
			ProtocolCamera59471				= 59471,
			ProtocolCamera59470				= 59470,
			ProtocolCamera59469				= 59469,
			ProtocolCamera59468				= 59468,
			ProtocolCamera59467				= 59467,
			ProtocolCamera59466				= 59466,
			ProtocolCamera59465				= 59465,
			ProtocolCamera59464				= 59464,
			ProtocolCamera59463				= 59463,
			ProtocolCamera59462				= 59462,
			ProtocolCamera59461				= 59461,
			ProtocolCamera59460				= 59460,
			ProtocolCamera59459				= 59459,
			ProtocolCamera59458				= 59458,
			ProtocolCamera59457				= 59457,
			ProtocolCamera59456				= 59456,
			ProtocolCamera59455				= 59455,
			ProtocolCamera59454				= 59454,
			ProtocolCamera59453				= 59453,
			ProtocolCamera59452				= 59452,
			ProtocolCamera59451				= 59451,
			ProtocolCamera59450				= 59450,
			ProtocolCamera59449				= 59449,
			ProtocolCamera59448				= 59448,
			ProtocolCamera59447				= 59447,
			ProtocolCamera59446				= 59446,
			ProtocolCamera59445				= 59445,
			ProtocolCamera59444				= 59444,
			ProtocolCamera59443				= 59443,
			ProtocolCamera59442				= 59442,
			ProtocolCamera59441				= 59441,
			ProtocolCamera59440				= 59440,
			ProtocolCamera59439				= 59439,
			ProtocolCamera59438				= 59438,
			ProtocolCamera59437				= 59437,
			ProtocolCamera59436				= 59436,
			ProtocolCamera59435				= 59435,
			ProtocolCamera59434				= 59434,
			ProtocolCamera59433				= 59433,
			ProtocolCamera59432				= 59432,
			ProtocolCamera59431				= 59431,
			ProtocolCamera59430				= 59430,
			ProtocolCamera59429				= 59429,
			ProtocolCamera59428				= 59428,
			ProtocolCamera59427				= 59427,
			ProtocolCamera59426				= 59426,
			ProtocolCamera59425				= 59425,
			ProtocolCamera59424				= 59424,
			ProtocolCamera59423				= 59423,
			ProtocolCamera59422				= 59422,
			ProtocolCamera59421				= 59421,
			ProtocolCamera59420				= 59420,
			ProtocolCamera59419				= 59419,
			ProtocolCamera59418				= 59418,
			ProtocolCamera59417				= 59417,
			ProtocolCamera59416				= 59416,
			ProtocolCamera59415				= 59415,
			ProtocolCamera59414				= 59414,
			ProtocolCamera59413				= 59413,
			ProtocolCamera59412				= 59412,
			ProtocolCamera59411				= 59411,
			ProtocolCamera59410				= 59410,
			ProtocolCamera59409				= 59409,
			ProtocolCamera59408				= 59408,
			ProtocolCamera59407				= 59407,
			ProtocolCamera59406				= 59406,
			ProtocolCamera59405				= 59405,
			ProtocolCamera59404				= 59404,
			ProtocolCamera59403				= 59403,
			ProtocolCamera59402				= 59402,
			ProtocolCamera59401				= 59401,
			ProtocolCamera59400				= 59400,
			ProtocolCamera59399				= 59399,
			ProtocolCamera59398				= 59398,
			ProtocolCamera59397				= 59397,
			ProtocolCamera59396				= 59396,
			ProtocolCamera59395				= 59395,
			ProtocolCamera59394				= 59394,
			ProtocolCamera59393				= 59393,
			ProtocolCamera59392				= 59392,
			ProtocolCamera59391				= 59391,
			ProtocolCamera59390				= 59390,
			ProtocolCamera59389				= 59389,
			ProtocolCamera59388				= 59388,
			ProtocolCamera59387				= 59387,
			ProtocolCamera59386				= 59386,
			ProtocolCamera59385				= 59385,
			ProtocolCamera59384				= 59384,
			ProtocolCamera59383				= 59383,
			ProtocolCamera59382				= 59382,
			ProtocolCamera59381				= 59381,
			ProtocolCamera59380				= 59380,
			ProtocolCamera59379				= 59379,
			ProtocolCamera59378				= 59378,
			ProtocolCamera59377				= 59377,
			ProtocolCamera59376				= 59376,
			ProtocolCamera59375				= 59375,
			ProtocolCamera59374				= 59374,
			ProtocolCamera59373				= 59373,
			ProtocolCamera59372				= 59372,
			ProtocolCamera59371				= 59371,
			ProtocolCamera59370				= 59370,
			ProtocolCamera59369				= 59369,
			ProtocolCamera59368				= 59368,
			ProtocolCamera59367				= 59367,
			ProtocolCamera59366				= 59366,
			ProtocolCamera59365				= 59365,
			ProtocolCamera59364				= 59364,
			ProtocolCamera59363				= 59363,
			ProtocolCamera59362				= 59362,
			ProtocolCamera59361				= 59361,
			ProtocolCamera59360				= 59360,
			ProtocolCamera59359				= 59359,
			ProtocolCamera59358				= 59358,
			ProtocolCamera59357				= 59357,
			ProtocolCamera59356				= 59356,
			ProtocolCamera59355				= 59355,
			ProtocolCamera59354				= 59354,
			ProtocolCamera59353				= 59353,
			ProtocolCamera59352				= 59352,
			ProtocolCamera59351				= 59351,
			ProtocolCamera59350				= 59350,
			ProtocolCamera59349				= 59349,
			ProtocolCamera59348				= 59348,
			ProtocolCamera59347				= 59347,
			ProtocolCamera59346				= 59346,
			ProtocolCamera59345				= 59345,
			ProtocolCamera59344				= 59344,
			ProtocolCamera59343				= 59343,
			ProtocolCamera59342				= 59342,
			ProtocolCamera59341				= 59341,
			ProtocolCamera59340				= 59340,
			ProtocolCamera59339				= 59339,
			ProtocolCamera59338				= 59338,
			ProtocolCamera59337				= 59337,
			ProtocolCamera59336				= 59336,
			ProtocolCamera59335				= 59335,
			ProtocolCamera59334				= 59334,
			ProtocolCamera59333				= 59333,
			ProtocolCamera59332				= 59332,
			ProtocolCamera59331				= 59331,
			ProtocolCamera59330				= 59330,
			ProtocolCamera59329				= 59329,
			ProtocolCamera59328				= 59328,
			ProtocolCamera59327				= 59327,
			ProtocolCamera59326				= 59326,
			ProtocolCamera59325				= 59325,
			ProtocolCamera59324				= 59324,
			ProtocolCamera59323				= 59323,
			ProtocolCamera59322				= 59322,
			ProtocolCamera59321				= 59321,
			ProtocolCamera59320				= 59320,
			ProtocolCamera59319				= 59319,
			/// <summary>
			/// From 59317 downward each member also carries its own summary. The value rule is
			/// unchanged: the number in the name equals the value.
			/// </summary>
			ProtocolCamera59318				= 59318,
			/// <summary>カメラ59317</summary>
			ProtocolCamera59317				= 59317,
			/// <summary>カメラ59316</summary>
			ProtocolCamera59316				= 59316,
			/// <summary>カメラ59315</summary>
			ProtocolCamera59315				= 59315,
			/// <summary>カメラ59314</summary>
			ProtocolCamera59314				= 59314,
			/// <summary>カメラ59313</summary>
			ProtocolCamera59313				= 59313,
			/// <summary>カメラ59312</summary>
			ProtocolCamera59312				= 59312,
			/// <summary>カメラ59311</summary>
			ProtocolCamera59311				= 59311,
			/// <summary>カメラ59310</summary>
			ProtocolCamera59310				= 59310,
			/// <summary>カメラ59309</summary>
			ProtocolCamera59309				= 59309,
			/// <summary>カメラ59308</summary>
			ProtocolCamera59308				= 59308,
			/// <summary>カメラ59307</summary>
			ProtocolCamera59307				= 59307,
			/// <summary>カメラ59306</summary>
			ProtocolCamera59306				= 59306,
			/// <summary>カメラ59305</summary>
			ProtocolCamera59305				= 59305,
			/// <summary>カメラ59304</summary>
			ProtocolCamera59304				= 59304,
			/// <summary>カメラ59303</summary>
			ProtocolCamera59303				= 59303,
			/// <summary>カメラ59302</summary>
			ProtocolCamera59302				= 59302,
			/// <summary>カメラ59301</summary>
			ProtocolCamera59301				= 59301,
			/// <summary>カメラ59300</summary>
			ProtocolCamera59300				= 59300,
			/// <summary>カメラ59299</summary>
			ProtocolCamera59299				= 59299,
			/// <summary>カメラ59298</summary>
			ProtocolCamera59298				= 59298,
			/// <summary>カメラ59297</summary>
			ProtocolCamera59297				= 59297,
			/// <summary>カメラ59296</summary>
			ProtocolCamera59296				= 59296,
			/// <summary>カメラ59295</summary>
			ProtocolCamera59295				= 59295,
			/// <summary>カメラ59294</summary>
			ProtocolCamera59294				= 59294,
			/// <summary>カメラ59293</summary>
			ProtocolCamera59293				= 59293,
			/// <summary>カメラ59292</summary>
			ProtocolCamera59292				= 59292,
			/// <summary>カメラ59291</summary>
			ProtocolCamera59291				= 59291,
			/// <summary>カメラ59290</summary>
			ProtocolCamera59290				= 59290,
			/// <summary>カメラ59289</summary>
			ProtocolCamera59289				= 59289,
			/// <summary>カメラ59288</summary>
			ProtocolCamera59288				= 59288,
			/// <summary>カメラ59287</summary>
			ProtocolCamera59287				= 59287,
			/// <summary>カメラ59286</summary>
			ProtocolCamera59286				= 59286,
			/// <summary>カメラ59285</summary>
			ProtocolCamera59285				= 59285,
			/// <summary>カメラ59284</summary>
			ProtocolCamera59284				= 59284,
			/// <summary>カメラ59283</summary>
			ProtocolCamera59283				= 59283,
			/// <summary>カメラ59282</summary>
			ProtocolCamera59282				= 59282,
			/// <summary>カメラ59281</summary>
			ProtocolCamera59281				= 59281,
			/// <summary>カメラ59280</summary>
			ProtocolCamera59280				= 59280,
			/// <summary>カメラ59279</summary>
			ProtocolCamera59279				= 59279,
			/// <summary>カメラ59278</summary>
			ProtocolCamera59278				= 59278,
			/// <summary>カメラ59277</summary>
			ProtocolCamera59277				= 59277,
			/// <summary>カメラ59276</summary>
			ProtocolCamera59276				= 59276,
			/// <summary>カメラ59275</summary>
			ProtocolCamera59275				= 59275,
			/// <summary>カメラ59274</summary>
			ProtocolCamera59274				= 59274,
			/// <summary>カメラ59273</summary>
			ProtocolCamera59273				= 59273,
			/// <summary>カメラ59272</summary>
			ProtocolCamera59272				= 59272,
			/// <summary>カメラ59271</summary>
			ProtocolCamera59271				= 59271,
			/// <summary>カメラ59270</summary>
			ProtocolCamera59270				= 59270,
			/// <summary>カメラ59269</summary>
			ProtocolCamera59269				= 59269,
			/// <summary>カメラ59268</summary>
			ProtocolCamera59268				= 59268,
			/// <summary>カメラ59267</summary>
			ProtocolCamera59267				= 59267,
			/// <summary>カメラ59266</summary>
			ProtocolCamera59266				= 59266,
			/// <summary>カメラ59265</summary>
			ProtocolCamera59265				= 59265,
			/// <summary>カメラ59264</summary>
			ProtocolCamera59264				= 59264,
			/// <summary>カメラ59263</summary>
			ProtocolCamera59263				= 59263,
			/// <summary>カメラ59262</summary>
			ProtocolCamera59262				= 59262,
			/// <summary>カメラ59261</summary>
			ProtocolCamera59261				= 59261,
			/// <summary>カメラ59260</summary>
			ProtocolCamera59260				= 59260,
			/// <summary>カメラ59259</summary>
			ProtocolCamera59259				= 59259,
			/// <summary>カメラ59258</summary>
			ProtocolCamera59258				= 59258,
			/// <summary>カメラ59257</summary>
			ProtocolCamera59257				= 59257,
			/// <summary>カメラ59256</summary>
			ProtocolCamera59256				= 59256,
			/// <summary>カメラ59255</summary>
			ProtocolCamera59255				= 59255,
			/// <summary>カメラ59254</summary>
			ProtocolCamera59254				= 59254,
			/// <summary>カメラ59253</summary>
			ProtocolCamera59253				= 59253,
			/// <summary>カメラ59252</summary>
			ProtocolCamera59252				= 59252,
			/// <summary>カメラ59251</summary>
			ProtocolCamera59251				= 59251,
			/// <summary>カメラ59250</summary>
			ProtocolCamera59250				= 59250,
			/// <summary>カメラ59249</summary>
			ProtocolCamera59249				= 59249,
			/// <summary>カメラ59248</summary>
			ProtocolCamera59248				= 59248,
			/// <summary>カメラ59247</summary>
			ProtocolCamera59247				= 59247,
			/// <summary>カメラ59246</summary>
			ProtocolCamera59246				= 59246,
			/// <summary>カメラ59245</summary>
			ProtocolCamera59245				= 59245,
			/// <summary>カメラ59244</summary>
			ProtocolCamera59244				= 59244,
			/// <summary>カメラ59243</summary>
			ProtocolCamera59243				= 59243,
			/// <summary>カメラ59242</summary>
			ProtocolCamera59242				= 59242,
			/// <summary>カメラ59241</summary>
			ProtocolCamera59241				= 59241,
			/// <summary>カメラ59240</summary>
			ProtocolCamera59240				= 59240,
			/// <summary>カメラ59239</summary>
			ProtocolCamera59239				= 59239,
			/// <summary>カメラ59238</summary>
			ProtocolCamera59238				= 59238,
			/// <summary>カメラ59237</summary>
			ProtocolCamera59237				= 59237,
			/// <summary>カメラ59236</summary>
			ProtocolCamera59236				= 59236,
			/// <summary>カメラ59235</summary>
			ProtocolCamera59235				= 59235,
			/// <summary>カメラ59234</summary>
			ProtocolCamera59234				= 59234,
			/// <summary>カメラ59233</summary>
			ProtocolCamera59233				= 59233,
			/// <summary>カメラ59232</summary>
			ProtocolCamera59232				= 59232,
			/// <summary>カメラ59231</summary>
			ProtocolCamera59231				= 59231,
			/// <summary>カメラ59230</summary>
			ProtocolCamera59230				= 59230,
			/// <summary>カメラ59229</summary>
			ProtocolCamera59229				= 59229,
			/// <summary>カメラ59228</summary>
			ProtocolCamera59228				= 59228,
			/// <summary>カメラ59227</summary>
			ProtocolCamera59227				= 59227,
			/// <summary>カメラ59226</summary>
			ProtocolCamera59226				= 59226,
			/// <summary>カメラ59225</summary>
			ProtocolCamera59225				= 59225,
			/// <summary>カメラ59224</summary>
			ProtocolCamera59224				= 59224,
			/// <summary>カメラ59223</summary>
			ProtocolCamera59223				= 59223,
			/// <summary>カメラ59222</summary>
			ProtocolCamera59222				= 59222,
			/// <summary>カメラ59221</summary>
			ProtocolCamera59221				= 59221,
			/// <summary>カメラ59220</summary>
			ProtocolCamera59220				= 59220,
			/// <summary>カメラ59219</summary>
			ProtocolCamera59219				= 59219,
			/// <summary>カメラ59218</summary>
			ProtocolCamera59218				= 59218,
			/// <summary>カメラ59217</summary>
			ProtocolCamera59217				= 59217,
			/// <summary>カメラ59216</summary>
			ProtocolCamera59216				= 59216,
			/// <summary>カメラ59215</summary>
			ProtocolCamera59215				= 59215,
			/// <summary>カメラ59214</summary>
			ProtocolCamera59214				= 59214,
			/// <summary>カメラ59213</summary>
			ProtocolCamera59213				= 59213,
			/// <summary>カメラ59212</summary>
			ProtocolCamera59212				= 59212,
			/// <summary>カメラ59211</summary>
			ProtocolCamera59211				= 59211,
			/// <summary>カメラ59210</summary>
			ProtocolCamera59210				= 59210,
			/// <summary>カメラ59209</summary>
			ProtocolCamera59209				= 59209,
			/// <summary>カメラ59208</summary>
			ProtocolCamera59208				= 59208,
			/// <summary>カメラ59207</summary>
			ProtocolCamera59207				= 59207,
			/// <summary>カメラ59206</summary>
			ProtocolCamera59206				= 59206,
			/// <summary>カメラ59205</summary>
			ProtocolCamera59205				= 59205,
			/// <summary>カメラ59204</summary>
			ProtocolCamera59204				= 59204,
			/// <summary>カメラ59203</summary>
			ProtocolCamera59203				= 59203,
			/// <summary>カメラ59202</summary>
			ProtocolCamera59202				= 59202,
			/// <summary>カメラ59201</summary>
			ProtocolCamera59201				= 59201,
			/// <summary>カメラ59200</summary>
			ProtocolCamera59200				= 59200,
			/// <summary>カメラ59199</summary>
			ProtocolCamera59199				= 59199,
			/// <summary>カメラ59198</summary>
			ProtocolCamera59198				= 59198,
			/// <summary>カメラ59197</summary>
			ProtocolCamera59197				= 59197,
			/// <summary>カメラ59196</summary>
			ProtocolCamera59196				= 59196,
			/// <summary>カメラ59195</summary>
			ProtocolCamera59195				= 59195,
			/// <summary>カメラ59194</summary>
			ProtocolCamera59194				= 59194,
			/// <summary>カメラ59193</summary>
			ProtocolCamera59193				= 59193,
			/// <summary>カメラ59192</summary>
			ProtocolCamera59192				= 59192,
			/// <summary>カメラ59191</summary>
			ProtocolCamera59191				= 59191,
			/// <summary>カメラ59190</summary>
			ProtocolCamera59190				= 59190,
			/// <summary>カメラ59189</summary>
			ProtocolCamera59189				= 59189,
			/// <summary>カメラ59188</summary>
			ProtocolCamera59188				= 59188,
			/// <summary>カメラ59187</summary>
			ProtocolCamera59187				= 59187,
			/// <summary>カメラ59186</summary>
			ProtocolCamera59186				= 59186,
			/// <summary>カメラ59185</summary>
			ProtocolCamera59185				= 59185,
			/// <summary>カメラ59184</summary>
			ProtocolCamera59184				= 59184,
			/// <summary>カメラ59183</summary>
			ProtocolCamera59183				= 59183,
			/// <summary>カメラ59182</summary>
			ProtocolCamera59182				= 59182,
			/// <summary>カメラ59181</summary>
			ProtocolCamera59181				= 59181,
			/// <summary>カメラ59180</summary>
			ProtocolCamera59180				= 59180,
			/// <summary>カメラ59179</summary>
			ProtocolCamera59179				= 59179,
			/// <summary>カメラ59178</summary>
			ProtocolCamera59178				= 59178,
			/// <summary>カメラ59177</summary>
			ProtocolCamera59177				= 59177,
			/// <summary>カメラ59176</summary>
			ProtocolCamera59176				= 59176,
			/// <summary>カメラ59175</summary>
			ProtocolCamera59175				= 59175,
			/// <summary>カメラ59174</summary>
			ProtocolCamera59174				= 59174,
			/// <summary>カメラ59173</summary>
			ProtocolCamera59173				= 59173,
			/// <summary>カメラ59172</summary>
			ProtocolCamera59172				= 59172,
			/// <summary>カメラ59171</summary>
			ProtocolCamera59171				= 59171,
			/// <summary>カメラ59170</summary>
			ProtocolCamera59170				= 59170,
			/// <summary>カメラ59169</summary>
			ProtocolCamera59169				= 59169,
			/// <summary>カメラ59168</summary>
			ProtocolCamera59168				= 59168,
			/// <summary>カメラ59167</summary>
			ProtocolCamera59167				= 59167,
			/// <summary>カメラ59166</summary>
			ProtocolCamera59166				= 59166,
			/// <summary>カメラ59165</summary>
			ProtocolCamera59165				= 59165,
			/// <summary>カメラ59164</summary>
			ProtocolCamera59164				= 59164,
			/// <summary>カメラ59163</summary>
			ProtocolCamera59163				= 59163,
			/// <summary>カメラ59162</summary>
			ProtocolCamera59162				= 59162,
			/// <summary>カメラ59161</summary>
			ProtocolCamera59161				= 59161,
			/// <summary>カメラ59160</summary>
			ProtocolCamera59160				= 59160,
			/// <summary>カメラ59159</summary>
			ProtocolCamera59159				= 59159,
			/// <summary>カメラ59158</summary>
			ProtocolCamera59158				= 59158,
			/// <summary>カメラ59157</summary>
			ProtocolCamera59157				= 59157,
			/// <summary>カメラ59156</summary>
			ProtocolCamera59156				= 59156,
			/// <summary>カメラ59155</summary>
			ProtocolCamera59155				= 59155,
			/// <summary>カメラ59154</summary>
			ProtocolCamera59154				= 59154,
			/// <summary>カメラ59153</summary>
			ProtocolCamera59153				= 59153,
			/// <summary>カメラ59152</summary>
			ProtocolCamera59152				= 59152,
			/// <summary>カメラ59151</summary>
			ProtocolCamera59151				= 59151,
			/// <summary>カメラ59150</summary>
			ProtocolCamera59150				= 59150,
			/// <summary>カメラ59149</summary>
			ProtocolCamera59149				= 59149,
			/// <summary>カメラ59148</summary>
			ProtocolCamera59148				= 59148,
			/// <summary>カメラ59147</summary>
			ProtocolCamera59147				= 59147,
			/// <summary>カメラ59146</summary>
			ProtocolCamera59146				= 59146,
			/// <summary>カメラ59145</summary>
			ProtocolCamera59145				= 59145,
			/// <summary>カメラ59144</summary>
			ProtocolCamera59144				= 59144,
			/// <summary>カメラ59143</summary>
			ProtocolCamera59143				= 59143,
			/// <summary>カメラ59142</summary>
			ProtocolCamera59142				= 59142,
			/// <summary>カメラ59141</summary>
			ProtocolCamera59141				= 59141,
			/// <summary>カメラ59140</summary>
			ProtocolCamera59140				= 59140,
			/// <summary>カメラ59139</summary>
			ProtocolCamera59139				= 59139,
			/// <summary>カメラ59138</summary>
			ProtocolCamera59138				= 59138,
			/// <summary>カメラ59137</summary>
			ProtocolCamera59137				= 59137,
			/// <summary>カメラ59136</summary>
			ProtocolCamera59136				= 59136,
			/// <summary>カメラ59135</summary>
			ProtocolCamera59135				= 59135,
			/// <summary>カメラ59134</summary>
			ProtocolCamera59134				= 59134,
			/// <summary>カメラ59133</summary>
			ProtocolCamera59133				= 59133,
			/// <summary>カメラ59132</summary>
			ProtocolCamera59132				= 59132,
			/// <summary>カメラ59131</summary>
			ProtocolCamera59131				= 59131,
			/// <summary>カメラ59130</summary>
			ProtocolCamera59130				= 59130,
			/// <summary>カメラ59129</summary>
			ProtocolCamera59129				= 59129,
			/// <summary>カメラ59128</summary>
			ProtocolCamera59128				= 59128,
			/// <summary>カメラ59127</summary>
			ProtocolCamera59127				= 59127,
			/// <summary>カメラ59126</summary>
			ProtocolCamera59126				= 59126,
			/// <summary>カメラ59125</summary>
			ProtocolCamera59125				= 59125,
			/// <summary>カメラ59124</summary>
			ProtocolCamera59124				= 59124,
			/// <summary>カメラ59123</summary>
			ProtocolCamera59123				= 59123,
			/// <summary>カメラ59122</summary>
			ProtocolCamera59122				= 59122,
			/// <summary>カメラ59121</summary>
			ProtocolCamera59121				= 59121,
			/// <summary>カメラ59120</summary>
			ProtocolCamera59120				= 59120,
			/// <summary>カメラ59119</summary>
			ProtocolCamera59119				= 59119,
			/// <summary>カメラ59118</summary>
			ProtocolCamera59118				= 59118,
			/// <summary>カメラ59117</summary>
			ProtocolCamera59117				= 59117,
			/// <summary>カメラ59116</summary>
			ProtocolCamera59116				= 59116,
			/// <summary>カメラ59115</summary>
			ProtocolCamera59115				= 59115,
			/// <summary>カメラ59114</summary>
			ProtocolCamera59114				= 59114,
			/// <summary>カメラ59113</summary>
			ProtocolCamera59113				= 59113,
			/// <summary>カメラ59112</summary>
			ProtocolCamera59112				= 59112,
			/// <summary>カメラ59111</summary>
			ProtocolCamera59111				= 59111,
			/// <summary>カメラ59110</summary>
			ProtocolCamera59110				= 59110,
			/// <summary>カメラ59109</summary>
			ProtocolCamera59109				= 59109,
			/// <summary>カメラ59108</summary>
			ProtocolCamera59108				= 59108,
			/// <summary>カメラ59107</summary>
			ProtocolCamera59107				= 59107,
			/// <summary>カメラ59106</summary>
			ProtocolCamera59106				= 59106,
			/// <summary>カメラ59105</summary>
			ProtocolCamera59105				= 59105,
			/// <summary>カメラ59104</summary>
			ProtocolCamera59104				= 59104,
			/// <summary>カメラ59103</summary>
			ProtocolCamera59103				= 59103,
			/// <summary>カメラ59102</summary>
			ProtocolCamera59102				= 59102,
			/// <summary>カメラ59101</summary>
			ProtocolCamera59101				= 59101,
			/// <summary>カメラ59100</summary>
			ProtocolCamera59100				= 59100,
			/// <summary>カメラ59099</summary>
			ProtocolCamera59099				= 59099,
			/// <summary>カメラ59098</summary>
			ProtocolCamera59098				= 59098,
			/// <summary>カメラ59097</summary>
			ProtocolCamera59097				= 59097,
			/// <summary>カメラ59096</summary>
			ProtocolCamera59096				= 59096,
			/// <summary>カメラ59095</summary>
			ProtocolCamera59095				= 59095,
			/// <summary>カメラ59094</summary>
			ProtocolCamera59094				= 59094,
			/// <summary>カメラ59093</summary>
			ProtocolCamera59093				= 59093,
			/// <summary>カメラ59092</summary>
			ProtocolCamera59092				= 59092,
			/// <summary>カメラ59091</summary>
			ProtocolCamera59091				= 59091,
			/// <summary>カメラ59090</summary>
			ProtocolCamera59090				= 59090,
			/// <summary>カメラ59089</summary>
			ProtocolCamera59089				= 59089,
			/// <summary>カメラ59088</summary>
			ProtocolCamera59088				= 59088,
			/// <summary>カメラ59087</summary>
			ProtocolCamera59087				= 59087,
			/// <summary>カメラ59086</summary>
			ProtocolCamera59086				= 59086,
			/// <summary>カメラ59085</summary>
			ProtocolCamera59085				= 59085,
			/// <summary>カメラ59084</summary>
			ProtocolCamera59084				= 59084,
			/// <summary>カメラ59083</summary>
			ProtocolCamera59083				= 59083,
			/// <summary>カメラ59082</summary>
			ProtocolCamera59082				= 59082,
			/// <summary>カメラ59081</summary>
			ProtocolCamera59081				= 59081,
			/// <summary>カメラ59080</summary>
			ProtocolCamera59080				= 59080,
			/// <summary>カメラ59079</summary>
			ProtocolCamera59079				= 59079,
			/// <summary>カメラ59078</summary>
			ProtocolCamera59078				= 59078,
			/// <summary>カメラ59077</summary>
			ProtocolCamera59077				= 59077,
			/// <summary>カメラ59076</summary>
			ProtocolCamera59076				= 59076,
			/// <summary>カメラ59075</summary>
			ProtocolCamera59075				= 59075,
			/// <summary>カメラ59074</summary>
			ProtocolCamera59074				= 59074,
			/// <summary>カメラ59073</summary>
			ProtocolCamera59073				= 59073,
			/// <summary>カメラ59072</summary>
			ProtocolCamera59072				= 59072,
			/// <summary>カメラ59071</summary>
			ProtocolCamera59071				= 59071,
			/// <summary>カメラ59070</summary>
			ProtocolCamera59070				= 59070,
			/// <summary>カメラ59069</summary>
			ProtocolCamera59069				= 59069,
			/// <summary>カメラ59068</summary>
			ProtocolCamera59068				= 59068,
			/// <summary>カメラ59067</summary>
			ProtocolCamera59067				= 59067,
			/// <summary>カメラ59066</summary>
			ProtocolCamera59066				= 59066,
			/// <summary>カメラ59065</summary>
			ProtocolCamera59065				= 59065,
			/// <summary>カメラ59064</summary>
			ProtocolCamera59064				= 59064,
			/// <summary>カメラ59063</summary>
			ProtocolCamera59063				= 59063,
			/// <summary>カメラ59062</summary>
			ProtocolCamera59062				= 59062,
			/// <summary>カメラ59061</summary>
			ProtocolCamera59061				= 59061,
			/// <summary>カメラ59060</summary>
			ProtocolCamera59060				= 59060,
			/// <summary>カメラ59059</summary>
			ProtocolCamera59059				= 59059,
			/// <summary>カメラ59058</summary>
			ProtocolCamera59058				= 59058,
			/// <summary>カメラ59057</summary>
			ProtocolCamera59057				= 59057,
			/// <summary>カメラ59056</summary>
			ProtocolCamera59056				= 59056,
			/// <summary>カメラ59055</summary>
			ProtocolCamera59055				= 59055,
			/// <summary>カメラ59054</summary>
			ProtocolCamera59054				= 59054,
			/// <summary>カメラ59053</summary>
			ProtocolCamera59053				= 59053,
			/// <summary>カメラ59052</summary>
			ProtocolCamera59052				= 59052,
			/// <summary>カメラ59051</summary>
			ProtocolCamera59051				= 59051,
			/// <summary>カメラ59050</summary>
			ProtocolCamera59050				= 59050,
			/// <summary>カメラ59049</summary>
			ProtocolCamera59049				= 59049,
			/// <summary>カメラ59048</summary>
			ProtocolCamera59048				= 59048,
			/// <summary>カメラ59047</summary>
			ProtocolCamera59047				= 59047,
			/// <summary>カメラ59046</summary>
			ProtocolCamera59046				= 59046,
			/// <summary>カメラ59045</summary>
			ProtocolCamera59045				= 59045,
			/// <summary>カメラ59044</summary>
			ProtocolCamera59044				= 59044,
			/// <summary>カメラ59043</summary>
			ProtocolCamera59043				= 59043,
			/// <summary>カメラ59042</summary>
			ProtocolCamera59042				= 59042,
			/// <summary>カメラ59041</summary>
			ProtocolCamera59041				= 59041,
			/// <summary>カメラ59040</summary>
			ProtocolCamera59040				= 59040,
			/// <summary>カメラ59039</summary>
			ProtocolCamera59039				= 59039,
			/// <summary>カメラ59038</summary>
			ProtocolCamera59038				= 59038,
			/// <summary>カメラ59037</summary>
			ProtocolCamera59037				= 59037,
			/// <summary>カメラ59036</summary>
			ProtocolCamera59036				= 59036,
			/// <summary>カメラ59035</summary>
			ProtocolCamera59035				= 59035,
			/// <summary>カメラ59034</summary>
			ProtocolCamera59034				= 59034,
			/// <summary>カメラ59033</summary>
			ProtocolCamera59033				= 59033,
			/// <summary>カメラ59032</summary>
			ProtocolCamera59032				= 59032,
			/// <summary>カメラ59031</summary>
			ProtocolCamera59031				= 59031,
			/// <summary>カメラ59030</summary>
			ProtocolCamera59030				= 59030,
			/// <summary>カメラ59029</summary>
			ProtocolCamera59029				= 59029,
			/// <summary>カメラ59028</summary>
			ProtocolCamera59028				= 59028,
			/// <summary>カメラ59027</summary>
			ProtocolCamera59027				= 59027,
			/// <summary>カメラ59026</summary>
			ProtocolCamera59026				= 59026,
			/// <summary>カメラ59025</summary>
			ProtocolCamera59025				= 59025,
			/// <summary>カメラ59024</summary>
			ProtocolCamera59024				= 59024,
			/// <summary>カメラ59023</summary>
			ProtocolCamera59023				= 59023,
			/// <summary>カメラ59022</summary>
			ProtocolCamera59022				= 59022,
			/// <summary>カメラ59021</summary>
			ProtocolCamera59021				= 59021,
			/// <summary>カメラ59020</summary>
			ProtocolCamera59020				= 59020,
			/// <summary>カメラ59019</summary>
			ProtocolCamera59019				= 59019,
			/// <summary>カメラ59018</summary>
			ProtocolCamera59018				= 59018,
			/// <summary>カメラ59017</summary>
			ProtocolCamera59017				= 59017,
			/// <summary>カメラ59016</summary>
			ProtocolCamera59016				= 59016,
			/// <summary>カメラ59015</summary>
			ProtocolCamera59015				= 59015,
			/// <summary>カメラ59014</summary>
			ProtocolCamera59014				= 59014,
			/// <summary>カメラ59013</summary>
			ProtocolCamera59013				= 59013,
			/// <summary>カメラ59012</summary>
			ProtocolCamera59012				= 59012,
			/// <summary>カメラ59011</summary>
			ProtocolCamera59011				= 59011,
			/// <summary>カメラ59010</summary>
			ProtocolCamera59010				= 59010,
			/// <summary>カメラ59009</summary>
			ProtocolCamera59009				= 59009,
			/// <summary>カメラ59008</summary>
			ProtocolCamera59008				= 59008,
			/// <summary>カメラ59007</summary>
			ProtocolCamera59007				= 59007,
			/// <summary>カメラ59006</summary>
			ProtocolCamera59006				= 59006,
			/// <summary>カメラ59005</summary>
			ProtocolCamera59005				= 59005,
			/// <summary>カメラ59004</summary>
			ProtocolCamera59004				= 59004,
			/// <summary>カメラ59003</summary>
			ProtocolCamera59003				= 59003,
			/// <summary>カメラ59002</summary>
			ProtocolCamera59002				= 59002,
			/// <summary>カメラ59001</summary>
			ProtocolCamera59001				= 59001,
			/// <summary>カメラ59000</summary>
			ProtocolCamera59000				= 59000,
			/// <summary>カメラ61000</summary>
			ProtocolCamera61000   	= 61000,
			/// <summary>
			/// Every port from 60999 down to 60000 is listed here. Together with 61000 above, this
			/// reserves 59000 to 61000 without a gap.
			/// </summary>
			ProtocolCamera60999   	= 60999,
			/// <summary>
			/// ReservedPort uses the default int underlying type, so every value up to 61000 fits,
			/// and each member turns into a port number with a plain (int) cast.
			/// </summary>
			ProtocolCamera60998   	= 60998,
			ProtocolCamera60997   	= 60997,
			ProtocolCamera60996   	= 60996,
			ProtocolCamera60995   	= 60995,
			ProtocolCamera60994   	= 60994,
			ProtocolCamera60993   	= 60993,
			ProtocolCamera60992   	= 60992,
			ProtocolCamera60991   	= 60991,
			ProtocolCamera60990   	= 60990,
			ProtocolCamera60989   	= 60989,
			ProtocolCamera60988   	= 60988,
			ProtocolCamera60987   	= 60987,
			ProtocolCamera60986   	= 60986,
			ProtocolCamera60985   	= 60985,
			ProtocolCamera60984   	= 60984,
			ProtocolCamera60983   	= 60983,
			ProtocolCamera60982   	= 60982,
			ProtocolCamera60981   	= 60981,
			ProtocolCamera60980   	= 60980,
			ProtocolCamera60979   	= 60979,
			ProtocolCamera60978   	= 60978,
			ProtocolCamera60977   	= 60977,
			ProtocolCamera60976   	= 60976,
			ProtocolCamera60975   	= 60975,
			ProtocolCamera60974   	= 60974,
			ProtocolCamera60973   	= 60973,
			ProtocolCamera60972   	= 60972,
			ProtocolCamera60971   	= 60971,
			ProtocolCamera60970   	= 60970,
			ProtocolCamera60969   	= 60969,
			ProtocolCamera60968   	= 60968,
			ProtocolCamera60967   	= 60967,
			ProtocolCamera60966   	= 60966,
			ProtocolCamera60965   	= 60965,
			ProtocolCamera60964   	= 60964,
			ProtocolCamera60963   	= 60963,
			ProtocolCamera60962   	= 60962,
			ProtocolCamera60961   	= 60961,
			ProtocolCamera60960   	= 60960,
			ProtocolCamera60959   	= 60959,
			ProtocolCamera60958   	= 60958,
			ProtocolCamera60957   	= 60957,
			ProtocolCamera60956   	= 60956,
			ProtocolCamera60955   	= 60955,
			ProtocolCamera60954   	= 60954,
			ProtocolCamera60953   	= 60953,
			ProtocolCamera60952   	= 60952,
			ProtocolCamera60951   	= 60951,
			ProtocolCamera60950   	= 60950,
			ProtocolCamera60949   	= 60949,
			ProtocolCamera60948   	= 60948,
			ProtocolCamera60947   	= 60947,
			ProtocolCamera60946   	= 60946,
			ProtocolCamera60945   	= 60945,
			ProtocolCamera60944   	= 60944,
			ProtocolCamera60943   	= 60943,
			ProtocolCamera60942   	= 60942,
			ProtocolCamera60941   	= 60941,
			ProtocolCamera60940   	= 60940,
			ProtocolCamera60939   	= 60939,
			ProtocolCamera60938   	= 60938,
			ProtocolCamera60937   	= 60937,
			ProtocolCamera60936   	= 60936,
			ProtocolCamera60935   	= 60935,
			ProtocolCamera60934   	= 60934,
			ProtocolCamera60933   	= 60933,
			ProtocolCamera60932   	= 60932,
			ProtocolCamera60931   	= 60931,
			ProtocolCamera60930   	= 60930,
			ProtocolCamera60929   	= 60929,
			ProtocolCamera60928   	= 60928,
			ProtocolCamera60927   	= 60927,
			ProtocolCamera60926   	= 60926,
			ProtocolCamera60925   	= 60925,
			ProtocolCamera60924   	= 60924,
			ProtocolCamera60923   	= 60923,
			ProtocolCamera60922   	= 60922,
			ProtocolCamera60921   	= 60921,
			ProtocolCamera60920   	= 60920,
			ProtocolCamera60919   	= 60919,
			ProtocolCamera60918   	= 60918,
			ProtocolCamera60917   	= 60917,
			ProtocolCamera60916   	= 60916,
			ProtocolCamera60915   	= 60915,
			ProtocolCamera60914   	= 60914,
			ProtocolCamera60913   	= 60913,
			ProtocolCamera60912   	= 60912,
			ProtocolCamera60911   	= 60911,
			ProtocolCamera60910   	= 60910,
			ProtocolCamera60909   	= 60909,
			ProtocolCamera60908   	= 60908,
			ProtocolCamera60907   	= 60907,
			ProtocolCamera60906   	= 60906,
			ProtocolCamera60905   	= 60905,
			ProtocolCamera60904   	= 60904,
			ProtocolCamera60903   	= 60903,
			ProtocolCamera60902   	= 60902,
			ProtocolCamera60901   	= 60901,
			ProtocolCamera60900   	= 60900,
			ProtocolCamera60899   	= 60899,
			ProtocolCamera60898   	= 60898,
			ProtocolCamera60897   	= 60897,
			ProtocolCamera60896   	= 60896,
			ProtocolCamera60895   	= 60895,
			ProtocolCamera60894   	= 60894,
			ProtocolCamera60893   	= 60893,
			ProtocolCamera60892   	= 60892,
			ProtocolCamera60891   	= 60891,
			ProtocolCamera60890   	= 60890,
			ProtocolCamera60889   	= 60889,
			ProtocolCamera60888   	= 60888,
			ProtocolCamera60887   	= 60887,
			ProtocolCamera60886   	= 60886,
			ProtocolCamera60885   	= 60885,
			ProtocolCamera60884   	= 60884,
			ProtocolCamera60883   	= 60883,
			ProtocolCamera60882   	= 60882,
			ProtocolCamera60881   	= 60881,
			ProtocolCamera60880   	= 60880,
			ProtocolCamera60879   	= 60879,
			ProtocolCamera60878   	= 60878,
			ProtocolCamera60877   	= 60877,
			ProtocolCamera60876   	= 60876,
			ProtocolCamera60875   	= 60875,
			ProtocolCamera60874   	= 60874,
			ProtocolCamera60873   	= 60873,
			ProtocolCamera60872   	= 60872,
			ProtocolCamera60871   	= 60871,
			ProtocolCamera60870   	= 60870,
			ProtocolCamera60869   	= 60869,
			ProtocolCamera60868   	= 60868,
			ProtocolCamera60867   	= 60867,
			ProtocolCamera60866   	= 60866,
			ProtocolCamera60865   	= 60865,
			ProtocolCamera60864   	= 60864,
			ProtocolCamera60863   	= 60863,
			ProtocolCamera60862   	= 60862,
			ProtocolCamera60861   	= 60861,
			ProtocolCamera60860   	= 60860,
			ProtocolCamera60859   	= 60859,
			ProtocolCamera60858   	= 60858,
			ProtocolCamera60857   	= 60857,
			ProtocolCamera60856   	= 60856,
			ProtocolCamera60855   	= 60855,
			ProtocolCamera60854   	= 60854,
			ProtocolCamera60853   	= 60853,
			ProtocolCamera60852   	= 60852,
			ProtocolCamera60851   	= 60851,
			ProtocolCamera60850   	= 60850,
			ProtocolCamera60849   	= 60849,
			ProtocolCamera60848   	= 60848,
			ProtocolCamera60847   	= 60847,
			ProtocolCamera60846   	= 60846,
			ProtocolCamera60845   	= 60845,
			ProtocolCamera60844   	= 60844,
			ProtocolCamera60843   	= 60843,
			ProtocolCamera60842   	= 60842,
			ProtocolCamera60841   	= 60841,
			ProtocolCamera60840   	= 60840,
			ProtocolCamera60839   	= 60839,
			ProtocolCamera60838   	= 60838,
			ProtocolCamera60837   	= 60837,
			ProtocolCamera60836   	= 60836,
			ProtocolCamera60835   	= 60835,
			ProtocolCamera60834   	= 60834,
			ProtocolCamera60833   	= 60833,
			ProtocolCamera60832   	= 60832,
			ProtocolCamera60831   	= 60831,
			ProtocolCamera60830   	= 60830,
			ProtocolCamera60829   	= 60829,
			ProtocolCamera60828   	= 60828,
			ProtocolCamera60827   	= 60827,
			ProtocolCamera60826   	= 60826,
			ProtocolCamera60825   	= 60825,
			ProtocolCamera60824   	= 60824,
			ProtocolCamera60823   	= 60823,
			ProtocolCamera60822   	= 60822,
			ProtocolCamera60821   	= 60821,
			ProtocolCamera60820   	= 60820,
			ProtocolCamera60819   	= 60819,
			ProtocolCamera60818   	= 60818,
			ProtocolCamera60817   	= 60817,
			ProtocolCamera60816   	= 60816,
			ProtocolCamera60815   	= 60815,
			ProtocolCamera60814   	= 60814,
			ProtocolCamera60813   	= 60813,
			ProtocolCamera60812   	= 60812,
			ProtocolCamera60811   	= 60811,
			ProtocolCamera60810   	= 60810,
			ProtocolCamera60809   	= 60809,
			ProtocolCamera60808   	= 60808,
			ProtocolCamera60807   	= 60807,
			ProtocolCamera60806   	= 60806,
			ProtocolCamera60805   	= 60805,
			ProtocolCamera60804   	= 60804,
			ProtocolCamera60803   	= 60803,
			ProtocolCamera60802   	= 60802,
			ProtocolCamera60801   	= 60801,
			ProtocolCamera60800   	= 60800,
			ProtocolCamera60799   	= 60799,
			ProtocolCamera60798   	= 60798,
			ProtocolCamera60797   	= 60797,
			ProtocolCamera60796   	= 60796,
			ProtocolCamera60795   	= 60795,
			ProtocolCamera60794   	= 60794,
			ProtocolCamera60793   	= 60793,
			ProtocolCamera60792   	= 60792,
			ProtocolCamera60791   	= 60791,
			ProtocolCamera60790   	= 60790,
			ProtocolCamera60789   	= 60789,
			ProtocolCamera60788   	= 60788,
			ProtocolCamera60787   	= 60787,
			ProtocolCamera60786   	= 60786,
			ProtocolCamera60785   	= 60785,
			ProtocolCamera60784   	= 60784,
			ProtocolCamera60783   	= 60783,
			ProtocolCamera60782   	= 60782,
			ProtocolCamera60781   	= 60781,
			ProtocolCamera60780   	= 60780,
			ProtocolCamera60779   	= 60779,
			ProtocolCamera60778   	= 60778,
			ProtocolCamera60777   	= 60777,
			ProtocolCamera60776   	= 60776,
			ProtocolCamera60775   	= 60775,
			ProtocolCamera60774   	= 60774,
			ProtocolCamera60773   	= 60773,
			ProtocolCamera60772   	= 60772,
			ProtocolCamera60771   	= 60771,
			ProtocolCamera60770   	= 60770,
			ProtocolCamera60769   	= 60769,
			ProtocolCamera60768   	= 60768,
			ProtocolCamera60767   	= 60767,
			ProtocolCamera60766   	= 60766,
			ProtocolCamera60765		   	= 60765,
			ProtocolCamera60764		   	= 60764,
			ProtocolCamera60763		   	= 60763,
			ProtocolCamera60762		   	= 60762,
			ProtocolCamera60761		   	= 60761,
			ProtocolCamera60760		   	= 60760,
			ProtocolCamera60759		   	= 60759,
			ProtocolCamera60758		   	= 60758,
			ProtocolCamera60757		   	= 60757,
			ProtocolCamera60756		   	= 60756,
			ProtocolCamera60755		   	= 60755,
			ProtocolCamera60754		   	= 60754,
			ProtocolCamera60753		   	= 60753,
			ProtocolCamera60752		   	= 60752,
			ProtocolCamera60751		   	= 60751,
			ProtocolCamera60750		   	= 60750,
			ProtocolCamera60749		   	= 60749,
			ProtocolCamera60748		   	= 60748,
			ProtocolCamera60747		   	= 60747,
			ProtocolCamera60746		   	= 60746,
			ProtocolCamera60745		   	= 60745,
			ProtocolCamera60744		   	= 60744,
			ProtocolCamera60743		   	= 60743,
			ProtocolCamera60742		   	= 60742,
			ProtocolCamera60741		   	= 60741,
			ProtocolCamera60740		   	= 60740,
			ProtocolCamera60739		   	= 60739,
			ProtocolCamera60738		   	= 60738,
			ProtocolCamera60737		   	= 60737,
			ProtocolCamera60736		   	= 60736,
			ProtocolCamera60735		   	= 60735,
			ProtocolCamera60734		   	= 60734,
			ProtocolCamera60733		   	= 60733,
			ProtocolCamera60732		   	= 60732,
			ProtocolCamera60731		   	= 60731,
			ProtocolCamera60730		   	= 60730,
			ProtocolCamera60729		   	= 60729,
			ProtocolCamera60728		   	= 60728,
			ProtocolCamera60727		   	= 60727,
			ProtocolCamera60726		   	= 60726,
			ProtocolCamera60725		   	= 60725,
			ProtocolCamera60724		   	= 60724,
			ProtocolCamera60723		   	= 60723,
			ProtocolCamera60722		   	= 60722,
			ProtocolCamera60721		   	= 60721,
			ProtocolCamera60720		   	= 60720,
			ProtocolCamera60719		   	= 60719,
			ProtocolCamera60718		   	= 60718,
			ProtocolCamera60717		   	= 60717,
			ProtocolCamera60716		   	= 60716,
			ProtocolCamera60715		   	= 60715,
			ProtocolCamera60714		   	= 60714,
			ProtocolCamera60713		   	= 60713,
			ProtocolCamera60712		   	= 60712,
			ProtocolCamera60711		   	= 60711,
			ProtocolCamera60710		   	= 60710,
			ProtocolCamera60709		   	= 60709,
			ProtocolCamera60708		   	= 60708,
			ProtocolCamera60707		   	= 60707,
			ProtocolCamera60706		   	= 60706,
			ProtocolCamera60705		   	= 60705,
			ProtocolCamera60704		   	= 60704,
			ProtocolCamera60703		   	= 60703,
			ProtocolCamera60702		   	= 60702,
			ProtocolCamera60701		   	= 60701,
			ProtocolCamera60700		   	= 60700,
			ProtocolCamera60699		   	= 60699,
			ProtocolCamera60698		   	= 60698,
			ProtocolCamera60697		   	= 60697,
			ProtocolCamera60696		   	= 60696,
			ProtocolCamera60695		   	= 60695,
			ProtocolCamera60694		   	= 60694,
			ProtocolCamera60693		   	= 60693,
			ProtocolCamera60692		   	= 60692,
			ProtocolCamera60691		   	= 60691,
			ProtocolCamera60690		   	= 60690,
			ProtocolCamera60689		   	= 60689,
			ProtocolCamera60688		   	= 60688,
			ProtocolCamera60687		   	= 60687,
			ProtocolCamera60686		   	= 60686,
			ProtocolCamera60685		   	= 60685,
			ProtocolCamera60684		   	= 60684,
			ProtocolCamera60683		   	= 60683,
			ProtocolCamera60682		   	= 60682,
			ProtocolCamera60681		   	= 60681,
			ProtocolCamera60680		   	= 60680,
			ProtocolCamera60679		   	= 60679,
			ProtocolCamera60678		   	= 60678,
			ProtocolCamera60677		   	= 60677,
			ProtocolCamera60676		   	= 60676,
			ProtocolCamera60675		   	= 60675,
			ProtocolCamera60674		   	= 60674,
			ProtocolCamera60673		   	= 60673,
			ProtocolCamera60672		   	= 60672,
			ProtocolCamera60671		   	= 60671,
			ProtocolCamera60670		   	= 60670,
			ProtocolCamera60669		   	= 60669,
			ProtocolCamera60668		   	= 60668,
			ProtocolCamera60667		   	= 60667,
			ProtocolCamera60666		   	= 60666,
			ProtocolCamera60665		   	= 60665,
			ProtocolCamera60664		   	= 60664,
			ProtocolCamera60663		   	= 60663,
			ProtocolCamera60662		   	= 60662,
			ProtocolCamera60661		   	= 60661,
			ProtocolCamera60660		   	= 60660,
			ProtocolCamera60659		   	= 60659,
			ProtocolCamera60658		   	= 60658,
			ProtocolCamera60657		   	= 60657,
			ProtocolCamera60656		   	= 60656,
			ProtocolCamera60655		   	= 60655,
			ProtocolCamera60654		   	= 60654,
			ProtocolCamera60653		   	= 60653,
			ProtocolCamera60652		   	= 60652,
			ProtocolCamera60651		   	= 60651,
			ProtocolCamera60650		   	= 60650,
			ProtocolCamera60649		   	= 60649,
			ProtocolCamera60648		   	= 60648,
			ProtocolCamera60647		   	= 60647,
			ProtocolCamera60646		   	= 60646,
			ProtocolCamera60645		   	= 60645,
			ProtocolCamera60644		   	= 60644,
			ProtocolCamera60643		   	= 60643,
			ProtocolCamera60642		   	= 60642,
			ProtocolCamera60641		   	= 60641,
			ProtocolCamera60640		   	= 60640,
			ProtocolCamera60639		   	= 60639,
			ProtocolCamera60638		   	= 60638,
			ProtocolCamera60637		   	= 60637,
			ProtocolCamera60636		   	= 60636,
			ProtocolCamera60635		   	= 60635,
			ProtocolCamera60634		   	= 60634,
			ProtocolCamera60633		   	= 60633,
			ProtocolCamera60632		   	= 60632,
			ProtocolCamera60631		   	= 60631,
			ProtocolCamera60630		   	= 60630,
			ProtocolCamera60629		   	= 60629,
			ProtocolCamera60628		   	= 60628,
			ProtocolCamera60627		   	= 60627,
			ProtocolCamera60626		   	= 60626,
			ProtocolCamera60625		   	= 60625,
			ProtocolCamera60624		   	= 60624,
			ProtocolCamera60623		   	= 60623,
			ProtocolCamera60622		   	= 60622,
			ProtocolCamera60621		   	= 60621,
			ProtocolCamera60620		   	= 60620,
			ProtocolCamera60619		   	= 60619,
			ProtocolCamera60618		   	= 60618,
			ProtocolCamera60617		   	= 60617,
			ProtocolCamera60616		   	= 60616,
			ProtocolCamera60615		   	= 60615,
			ProtocolCamera60614		   	= 60614,
			ProtocolCamera60613		   	= 60613,
			ProtocolCamera60612		   	= 60612,
			ProtocolCamera60611		   	= 60611,
			ProtocolCamera60610		   	= 60610,
			ProtocolCamera60609		   	= 60609,
			ProtocolCamera60608		   	= 60608,
			ProtocolCamera60607		   	= 60607,
			ProtocolCamera60606		   	= 60606,
			ProtocolCamera60605		   	= 60605,
			ProtocolCamera60604		   	= 60604,
			ProtocolCamera60603		   	= 60603,
			ProtocolCamera60602		   	= 60602,
			ProtocolCamera60601		   	= 60601,
			ProtocolCamera60600		   	= 60600,
			ProtocolCamera60599		   	= 60599,
			ProtocolCamera60598		   	= 60598,
			ProtocolCamera60597		   	= 60597,
			ProtocolCamera60596		   	= 60596,
			ProtocolCamera60595		   	= 60595,
			ProtocolCamera60594		   	= 60594,
			ProtocolCamera60593		   	= 60593,
			ProtocolCamera60592		   	= 60592,
			ProtocolCamera60591		   	= 60591,
			ProtocolCamera60590		   	= 60590,
			ProtocolCamera60589		   	= 60589,
			ProtocolCamera60588		   	= 60588,
			ProtocolCamera60587		   	= 60587,
			ProtocolCamera60586		   	= 60586,
			ProtocolCamera60585		   	= 60585,
			ProtocolCamera60584		   	= 60584,
			ProtocolCamera60583		   	= 60583,
			ProtocolCamera60582		   	= 60582,
			ProtocolCamera60581		   	= 60581,
			ProtocolCamera60580		   	= 60580,
			ProtocolCamera60579		   	= 60579,
			ProtocolCamera60578		   	= 60578,
			ProtocolCamera60577		   	= 60577,
			ProtocolCamera60576		   	= 60576,
			ProtocolCamera60575		   	= 60575,
			ProtocolCamera60574		   	= 60574,
			ProtocolCamera60573		   	= 60573,
			ProtocolCamera60572		   	= 60572,
			ProtocolCamera60571		   	= 60571,
			ProtocolCamera60570		   	= 60570,
			ProtocolCamera60569		   	= 60569,
			ProtocolCamera60568		   	= 60568,
			ProtocolCamera60567		   	= 60567,
			ProtocolCamera60566		   	= 60566,
			ProtocolCamera60565		   	= 60565,
			ProtocolCamera60564		   	= 60564,
			ProtocolCamera60563		   	= 60563,
			ProtocolCamera60562		   	= 60562,
			ProtocolCamera60561		   	= 60561,
			ProtocolCamera60560		   	= 60560,
			ProtocolCamera60559		   	= 60559,
			ProtocolCamera60558		   	= 60558,
			ProtocolCamera60557		   	= 60557,
			ProtocolCamera60556		   	= 60556,
			ProtocolCamera60555		   	= 60555,
			ProtocolCamera60554		   	= 60554,
			ProtocolCamera60553		   	= 60553,
			ProtocolCamera60552		   	= 60552,
			ProtocolCamera60551		   	= 60551,
			ProtocolCamera60550		   	= 60550,
			ProtocolCamera60549		   	= 60549,
			ProtocolCamera60548		   	= 60548,
			ProtocolCamera60547		   	= 60547,
			ProtocolCamera60546		   	= 60546,
			ProtocolCamera60545		   	= 60545,
			ProtocolCamera60544		   	= 60544,
			ProtocolCamera60543		   	= 60543,
			ProtocolCamera60542		   	= 60542,
			ProtocolCamera60541		   	= 60541,
			ProtocolCamera60540		   	= 60540,
			ProtocolCamera60539		   	= 60539,
			ProtocolCamera60538		   	= 60538,
			ProtocolCamera60537		   	= 60537,
			ProtocolCamera60536		   	= 60536,
			ProtocolCamera60535		   	= 60535,
			ProtocolCamera60534		   	= 60534,
			ProtocolCamera60533		   	= 60533,
			ProtocolCamera60532		   	= 60532,
			ProtocolCamera60531		   	= 60531,
			ProtocolCamera60530		   	= 60530,
			ProtocolCamera60529		   	= 60529,
			ProtocolCamera60528		   	= 60528,
			ProtocolCamera60527		   	= 60527,
			ProtocolCamera60526		   	= 60526,
			ProtocolCamera60525		   	= 60525,
			ProtocolCamera60524		   	= 60524,
			ProtocolCamera60523		   	= 60523,
			ProtocolCamera60522		   	= 60522,
			ProtocolCamera60521		   	= 60521,
			ProtocolCamera60520		   	= 60520,
			ProtocolCamera60519		   	= 60519,
			ProtocolCamera60518		   	= 60518,
			ProtocolCamera60517		   	= 60517,
			ProtocolCamera60516		   	= 60516,
			ProtocolCamera60515		   	= 60515,
			ProtocolCamera60514		   	= 60514,
			/// <summary>
			/// Casting any int to ReservedPort compiles even when no member has that value. Testing
			/// whether a port is one of these therefore needs Enum.IsDefined or an explicit
			/// comparison, not a cast.
			/// </summary>
			ProtocolCamera60513		   	= 60513,
			ProtocolCamera60512		   	= 60512,
			ProtocolCamera60511		   	= 60511,
			ProtocolCamera60510		   	= 60510,
			ProtocolCamera60509		   	= 60509,
			ProtocolCamera60508		   	= 60508,
			ProtocolCamera60507		   	= 60507,
			ProtocolCamera60506		   	= 60506,
			ProtocolCamera60505		   	= 60505,
			ProtocolCamera60504		   	= 60504,
			ProtocolCamera60503		   	= 60503,
			ProtocolCamera60502		   	= 60502,
			ProtocolCamera60501		   	= 60501,
			ProtocolCamera60500		   	= 60500,
			ProtocolCamera60499		   	= 60499,
			ProtocolCamera60498		   	= 60498,
			ProtocolCamera60497		   	= 60497,
			ProtocolCamera60496		   	= 60496,
			ProtocolCamera60495		   	= 60495,
			ProtocolCamera60494		   	= 60494,
			ProtocolCamera60493		   	= 60493,
			ProtocolCamera60492		   	= 60492,
			ProtocolCamera60491		   	= 60491,
			ProtocolCamera60490		   	= 60490,
			ProtocolCamera60489		   	= 60489,
			ProtocolCamera60488		   	= 60488,
			ProtocolCamera60487		   	= 60487,
			ProtocolCamera60486		   	= 60486,
			ProtocolCamera60485		   	= 60485,
			ProtocolCamera60484		   	= 60484,
			ProtocolCamera60483		   	= 60483,
			ProtocolCamera60482		   	= 60482,
			ProtocolCamera60481		   	= 60481,
			ProtocolCamera60480		   	= 60480,
			ProtocolCamera60479		   	= 60479,
			ProtocolCamera60478		   	= 60478,
			ProtocolCamera60477		   	= 60477,
			ProtocolCamera60476		   	= 60476,
			ProtocolCamera60475		   	= 60475,
			ProtocolCamera60474		   	= 60474,
			ProtocolCamera60473		   	= 60473,
			ProtocolCamera60472		   	= 60472,
			ProtocolCamera60471		   	= 60471,
			ProtocolCamera60470		   	= 60470,
			ProtocolCamera60469		   	= 60469,
			ProtocolCamera60468		   	= 60468,
			ProtocolCamera60467		   	= 60467,
			ProtocolCamera60466		   	= 60466,
			ProtocolCamera60465		   	= 60465,
			ProtocolCamera60464		   	= 60464,
			ProtocolCamera60463		   	= 60463,
			ProtocolCamera60462		   	= 60462,
			ProtocolCamera60461		   	= 60461,
			ProtocolCamera60460		   	= 60460,
			ProtocolCamera60459		   	= 60459,
			ProtocolCamera60458		   	= 60458,
			ProtocolCamera60457		   	= 60457,
			ProtocolCamera60456		   	= 60456,
			ProtocolCamera60455		   	= 60455,
			ProtocolCamera60454		   	= 60454,
			ProtocolCamera60453		   	= 60453,
			ProtocolCamera60452		   	= 60452,
			ProtocolCamera60451		   	= 60451,
			ProtocolCamera60450		   	= 60450,
			ProtocolCamera60449		   	= 60449,
			ProtocolCamera60448		   	= 60448,
			ProtocolCamera60447		   	= 60447,
			ProtocolCamera60446		   	= 60446,
			ProtocolCamera60445		   	= 60445,
			ProtocolCamera60444		   	= 60444,
			ProtocolCamera60443		   	= 60443,
			ProtocolCamera60442		   	= 60442,
			ProtocolCamera60441		   	= 60441,
			ProtocolCamera60440		   	= 60440,
			ProtocolCamera60439		   	= 60439,
			ProtocolCamera60438		   	= 60438,
			ProtocolCamera60437		   	= 60437,
			ProtocolCamera60436		   	= 60436,
			ProtocolCamera60435		   	= 60435,
			ProtocolCamera60434		   	= 60434,
			ProtocolCamera60433		   	= 60433,
			ProtocolCamera60432		   	= 60432,
			ProtocolCamera60431		   	= 60431,
			ProtocolCamera60430		   	= 60430,
			ProtocolCamera60429		   	= 60429,
			ProtocolCamera60428		   	= 60428,
			ProtocolCamera60427		   	= 60427,
			ProtocolCamera60426		   	= 60426,
			ProtocolCamera60425		   	= 60425,
			ProtocolCamera60424		   	= 60424,
			ProtocolCamera60423		   	= 60423,
			ProtocolCamera60422		   	= 60422,
			ProtocolCamera60421		   	= 60421,
			ProtocolCamera60420		   	= 60420,
			ProtocolCamera60419		   	= 60419,
			ProtocolCamera60418		   	= 60418,
			ProtocolCamera60417		   	= 60417,
			ProtocolCamera60416		   	= 60416,
			ProtocolCamera60415		   	= 60415,
			ProtocolCamera60414		   	= 60414,
			ProtocolCamera60413		   	= 60413,
			ProtocolCamera60412		   	= 60412,
			ProtocolCamera60411		   	= 60411,
			ProtocolCamera60410		   	= 60410,
			ProtocolCamera60409		   	= 60409,
			ProtocolCamera60408		   	= 60408,
			ProtocolCamera60407		   	= 60407,
			ProtocolCamera60406		   	= 60406,
			ProtocolCamera60405		   	= 60405,
			ProtocolCamera60404		   	= 60404,
			ProtocolCamera60403		   	= 60403,
			ProtocolCamera60402		   	= 60402,
			ProtocolCamera60401		   	= 60401,
			ProtocolCamera60400		   	= 60400,
			ProtocolCamera60399		   	= 60399,
			ProtocolCamera60398		   	= 60398,
			ProtocolCamera60397		   	= 60397,
			ProtocolCamera60396		   	= 60396,
			ProtocolCamera60395		   	= 60395,
			ProtocolCamera60394		   	= 60394,
			ProtocolCamera60393		   	= 60393,
			ProtocolCamera60392		   	= 60392,
			ProtocolCamera60391		   	= 60391,
			ProtocolCamera60390		   	= 60390,
			ProtocolCamera60389		   	= 60389,
			ProtocolCamera60388		   	= 60388,
			ProtocolCamera60387		   	= 60387,
			ProtocolCamera60386		   	= 60386,
			ProtocolCamera60385		   	= 60385,
			ProtocolCamera60384		   	= 60384,
			ProtocolCamera60383		   	= 60383,
			ProtocolCamera60382		   	= 60382,
			ProtocolCamera60381		   	= 60381,
			ProtocolCamera60380		   	= 60380,
			ProtocolCamera60379		   	= 60379,
			ProtocolCamera60378		   	= 60378,
			ProtocolCamera60377		   	= 60377,
			ProtocolCamera60376		   	= 60376,
			ProtocolCamera60375		   	= 60375,
			ProtocolCamera60374		   	= 60374,
			ProtocolCamera60373		   	= 60373,
			ProtocolCamera60372		   	= 60372,
			ProtocolCamera60371		   	= 60371,
			ProtocolCamera60370		   	= 60370,
			ProtocolCamera60369		   	= 60369,
			ProtocolCamera60368		   	= 60368,
			ProtocolCamera60367		   	= 60367,
			ProtocolCamera60366		   	= 60366,
			ProtocolCamera60365		   	= 60365,
			ProtocolCamera60364		   	= 60364,
			ProtocolCamera60363		   	= 60363,
			ProtocolCamera60362		   	= 60362,
			ProtocolCamera60361		   	= 60361,
			ProtocolCamera60360		   	= 60360,
			ProtocolCamera60359		   	= 60359,
			ProtocolCamera60358		   	= 60358,
			ProtocolCamera60357		   	= 60357,
			ProtocolCamera60356		   	= 60356,
			ProtocolCamera60355		   	= 60355,
			ProtocolCamera60354		   	= 60354,
			ProtocolCamera60353		   	= 60353,
			ProtocolCamera60352		   	= 60352,
			ProtocolCamera60351		   	= 60351,
			ProtocolCamera60350		   	= 60350,
			ProtocolCamera60349		   	= 60349,
			ProtocolCamera60348		   	= 60348,
			ProtocolCamera60347		   	= 60347,
			ProtocolCamera60346		   	= 60346,
			ProtocolCamera60345		   	= 60345,
			ProtocolCamera60344		   	= 60344,
			ProtocolCamera60343		   	= 60343,
			ProtocolCamera60342		   	= 60342,
			ProtocolCamera60341		   	= 60341,
			ProtocolCamera60340		   	= 60340,
			ProtocolCamera60339		   	= 60339,
			ProtocolCamera60338		   	= 60338,
			ProtocolCamera60337		   	= 60337,
			ProtocolCamera60336		   	= 60336,
			ProtocolCamera60335		   	= 60335,
			ProtocolCamera60334		   	= 60334,
			ProtocolCamera60333		   	= 60333,
			ProtocolCamera60332		   	= 60332,
			ProtocolCamera60331		   	= 60331,
			ProtocolCamera60330		   	= 60330,
			ProtocolCamera60329		   	= 60329,
			ProtocolCamera60328		   	= 60328,
			ProtocolCamera60327		   	= 60327,
			ProtocolCamera60326		   	= 60326,
			ProtocolCamera60325		   	= 60325,
			ProtocolCamera60324		   	= 60324,
			ProtocolCamera60323		   	= 60323,
			ProtocolCamera60322		   	= 60322,
			ProtocolCamera60321		   	= 60321,
			ProtocolCamera60320		   	= 60320,
			ProtocolCamera60319		   	= 60319,
			ProtocolCamera60318		   	= 60318,
			ProtocolCamera60317		   	= 60317,
			ProtocolCamera60316		   	= 60316,
			ProtocolCamera60315		   	= 60315,
			ProtocolCamera60314		   	= 60314,
			ProtocolCamera60313		   	= 60313,
			ProtocolCamera60312		   	= 60312,
			ProtocolCamera60311		   	= 60311,
			ProtocolCamera60310		   	= 60310,
			ProtocolCamera60309		   	= 60309,
			ProtocolCamera60308		   	= 60308,
			ProtocolCamera60307		   	= 60307,
			ProtocolCamera60306		   	= 60306,
			ProtocolCamera60305		   	= 60305,
			ProtocolCamera60304		   	= 60304,
			ProtocolCamera60303		   	= 60303,
			ProtocolCamera60302		   	= 60302,
			ProtocolCamera60301		   	= 60301,
			ProtocolCamera60300		   	= 60300,
			ProtocolCamera60299		   	= 60299,
			ProtocolCamera60298		   	= 60298,
			ProtocolCamera60297		   	= 60297,
			ProtocolCamera60296		   	= 60296,
			ProtocolCamera60295		   	= 60295,
			ProtocolCamera60294		   	= 60294,
			ProtocolCamera60293		   	= 60293,
			ProtocolCamera60292		   	= 60292,
			ProtocolCamera60291		   	= 60291,
			ProtocolCamera60290		   	= 60290,
			ProtocolCamera60289		   	= 60289,
			ProtocolCamera60288		   	= 60288,
			ProtocolCamera60287		   	= 60287,
			ProtocolCamera60286		   	= 60286,
			ProtocolCamera60285		   	= 60285,
			ProtocolCamera60284		   	= 60284,
			ProtocolCamera60283		   	= 60283,
			ProtocolCamera60282		   	= 60282,
			ProtocolCamera60281		   	= 60281,
			ProtocolCamera60280		   	= 60280,
			ProtocolCamera60279		   	= 60279,
			ProtocolCamera60278		   	= 60278,
			ProtocolCamera60277		   	= 60277,
			ProtocolCamera60276		   	= 60276,
			ProtocolCamera60275		   	= 60275,
			ProtocolCamera60274		   	= 60274,
			ProtocolCamera60273		   	= 60273,
			ProtocolCamera60272		   	= 60272,
			ProtocolCamera60271		   	= 60271,
			ProtocolCamera60270		   	= 60270,
			ProtocolCamera60269		   	= 60269,
			ProtocolCamera60268		   	= 60268,
			ProtocolCamera60267		   	= 60267,
			ProtocolCamera60266		   	= 60266,
			ProtocolCamera60265		   	= 60265,
			ProtocolCamera60264		   	= 60264,
			ProtocolCamera60263		   	= 60263,
			ProtocolCamera60262		   	= 60262,
			ProtocolCamera60261		   	= 60261,
			ProtocolCamera60260		   	= 60260,
			ProtocolCamera60259		   	= 60259,
			ProtocolCamera60258		   	= 60258,
			ProtocolCamera60257		   	= 60257,
			ProtocolCamera60256		   	= 60256,
			ProtocolCamera60255		   	= 60255,
			ProtocolCamera60254		   	= 60254,
			ProtocolCamera60253		   	= 60253,
			ProtocolCamera60252		   	= 60252,
			ProtocolCamera60251		   	= 60251,
			ProtocolCamera60250		   	= 60250,
			ProtocolCamera60249		   	= 60249,
			ProtocolCamera60248		   	= 60248,
			ProtocolCamera60247		   	= 60247,
			ProtocolCamera60246		   	= 60246,
			ProtocolCamera60245		   	= 60245,
			ProtocolCamera60244		   	= 60244,
			ProtocolCamera60243		   	= 60243,
			ProtocolCamera60242		   	= 60242,
			ProtocolCamera60241		   	= 60241,
			ProtocolCamera60240		   	= 60240,
			ProtocolCamera60239		   	= 60239,
			ProtocolCamera60238		   	= 60238,
			ProtocolCamera60237		   	= 60237,
			ProtocolCamera60236		   	= 60236,
			ProtocolCamera60235		   	= 60235,
			ProtocolCamera60234		   	= 60234,
			ProtocolCamera60233		   	= 60233,
			ProtocolCamera60232		   	= 60232,
			ProtocolCamera60231		   	= 60231,
			ProtocolCamera60230		   	= 60230,
			ProtocolCamera60229		   	= 60229,
			ProtocolCamera60228		   	= 60228,
			ProtocolCamera60227		   	= 60227,
			ProtocolCamera60226		   	= 60226,
			ProtocolCamera60225		   	= 60225,
			ProtocolCamera60224		   	= 60224,
			ProtocolCamera60223		   	= 60223,
			ProtocolCamera60222		   	= 60222,
			ProtocolCamera60221		   	= 60221,
			ProtocolCamera60220		   	= 60220,
			ProtocolCamera60219		   	= 60219,
			ProtocolCamera60218		   	= 60218,
			ProtocolCamera60217		   	= 60217,
			ProtocolCamera60216		   	= 60216,
			ProtocolCamera60215		   	= 60215,
			ProtocolCamera60214		   	= 60214,
			ProtocolCamera60213		   	= 60213,
			ProtocolCamera60212		   	= 60212,
			ProtocolCamera60211		   	= 60211,
			ProtocolCamera60210		   	= 60210,
			ProtocolCamera60209		   	= 60209,
			ProtocolCamera60208		   	= 60208,
			ProtocolCamera60207		   	= 60207,
			ProtocolCamera60206		   	= 60206,
			ProtocolCamera60205		   	= 60205,
			ProtocolCamera60204		   	= 60204,
			ProtocolCamera60203		   	= 60203,
			ProtocolCamera60202		   	= 60202,
			ProtocolCamera60201		   	= 60201,
			ProtocolCamera60200		   	= 60200,
			ProtocolCamera60199		   	= 60199,
			ProtocolCamera60198		   	= 60198,
			ProtocolCamera60197		   	= 60197,
			ProtocolCamera60196		   	= 60196,
			ProtocolCamera60195		   	= 60195,
			ProtocolCamera60194		   	= 60194,
			ProtocolCamera60193		   	= 60193,
			ProtocolCamera60192		   	= 60192,
			ProtocolCamera60191		   	= 60191,
			ProtocolCamera60190		   	= 60190,
			ProtocolCamera60189		   	= 60189,
			ProtocolCamera60188		   	= 60188,
			ProtocolCamera60187		   	= 60187,
			ProtocolCamera60186		   	= 60186,
			ProtocolCamera60185		   	= 60185,
			ProtocolCamera60184		   	= 60184,
			ProtocolCamera60183		   	= 60183,
			ProtocolCamera60182		   	= 60182,
			ProtocolCamera60181		   	= 60181,
			ProtocolCamera60180		   	= 60180,
			ProtocolCamera60179		   	= 60179,
			ProtocolCamera60178		   	= 60178,
			ProtocolCamera60177		   	= 60177,
			ProtocolCamera60176		   	= 60176,
			ProtocolCamera60175		   	= 60175,
			ProtocolCamera60174		   	= 60174,
			ProtocolCamera60173		   	= 60173,
			ProtocolCamera60172		   	= 60172,
			ProtocolCamera60171		   	= 60171,
			ProtocolCamera60170		   	= 60170,
			ProtocolCamera60169		   	= 60169,
			ProtocolCamera60168		   	= 60168,
			ProtocolCamera60167		   	= 60167,
			ProtocolCamera60166		   	= 60166,
			ProtocolCamera60165		   	= 60165,
			ProtocolCamera60164		   	= 60164,
			ProtocolCamera60163		   	= 60163,
			ProtocolCamera60162		   	= 60162,
			ProtocolCamera60161		   	= 60161,
			ProtocolCamera60160		   	= 60160,
			ProtocolCamera60159		   	= 60159,
			ProtocolCamera60158		   	= 60158,
			ProtocolCamera60157		   	= 60157,
			ProtocolCamera60156		   	= 60156,
			ProtocolCamera60155		   	= 60155,
			ProtocolCamera60154		   	= 60154,
			ProtocolCamera60153		   	= 60153,
			ProtocolCamera60152		   	= 60152,
			ProtocolCamera60151		   	= 60151,
			ProtocolCamera60150		   	= 60150,
			ProtocolCamera60149		   	= 60149,
			ProtocolCamera60148		   	= 60148,
			ProtocolCamera60147		   	= 60147,
			ProtocolCamera60146		   	= 60146,
			ProtocolCamera60145		   	= 60145,
			ProtocolCamera60144		   	= 60144,
			ProtocolCamera60143		   	= 60143,
			ProtocolCamera60142		   	= 60142,
			ProtocolCamera60141		   	= 60141,
			ProtocolCamera60140		   	= 60140,
			ProtocolCamera60139		   	= 60139,
			ProtocolCamera60138		   	= 60138,
			ProtocolCamera60137		   	= 60137,
			ProtocolCamera60136		   	= 60136,
			ProtocolCamera60135		   	= 60135,
			ProtocolCamera60134		   	= 60134,
			ProtocolCamera60133		   	= 60133,
			ProtocolCamera60132		   	= 60132,
			ProtocolCamera60131		   	= 60131,
			ProtocolCamera60130		   	= 60130,
			ProtocolCamera60129		   	= 60129,
			ProtocolCamera60128		   	= 60128,
			ProtocolCamera60127		   	= 60127,
			ProtocolCamera60126		   	= 60126,
			ProtocolCamera60125		   	= 60125,
			ProtocolCamera60124		   	= 60124,
			ProtocolCamera60123		   	= 60123,
			ProtocolCamera60122		   	= 60122,
			ProtocolCamera60121		   	= 60121,
			ProtocolCamera60120		   	= 60120,
			ProtocolCamera60119		   	= 60119,
			ProtocolCamera60118		   	= 60118,
			ProtocolCamera60117		   	= 60117,
			ProtocolCamera60116		   	= 60116,
			ProtocolCamera60115		   	= 60115,
			ProtocolCamera60114		   	= 60114,
			ProtocolCamera60113		   	= 60113,
			ProtocolCamera60112		   	= 60112,
			ProtocolCamera60111		   	= 60111,
			ProtocolCamera60110		   	= 60110,
			ProtocolCamera60109		   	= 60109,
			ProtocolCamera60108		   	= 60108,
			ProtocolCamera60107		   	= 60107,
			ProtocolCamera60106		   	= 60106,
			ProtocolCamera60105		   	= 60105,
			ProtocolCamera60104		   	= 60104,
			ProtocolCamera60103		   	= 60103,
			ProtocolCamera60102		   	= 60102,
			ProtocolCamera60101		   	= 60101,
			ProtocolCamera60100		   	= 60100,
			ProtocolCamera60099		   	= 60099,
			ProtocolCamera60098		   	= 60098,
			ProtocolCamera60097		   	= 60097,
			ProtocolCamera60096		   	= 60096,
			ProtocolCamera60095		   	= 60095,
			ProtocolCamera60094		   	= 60094,
			ProtocolCamera60093		   	= 60093,
			ProtocolCamera60092		   	= 60092,
			ProtocolCamera60091		   	= 60091,
			ProtocolCamera60090		   	= 60090,
			ProtocolCamera60089		   	= 60089,
			ProtocolCamera60088		   	= 60088,
			ProtocolCamera60087		   	= 60087,
			ProtocolCamera60086		   	= 60086,
			ProtocolCamera60085		   	= 60085,
			ProtocolCamera60084		   	= 60084,
			ProtocolCamera60083		   	= 60083,
			ProtocolCamera60082		   	= 60082,
			ProtocolCamera60081		   	= 60081,
			ProtocolCamera60080		   	= 60080,
			ProtocolCamera60079		   	= 60079,
			ProtocolCamera60078		   	= 60078,
			ProtocolCamera60077		   	= 60077,
			ProtocolCamera60076		   	= 60076,
			ProtocolCamera60075		   	= 60075,
			ProtocolCamera60074		   	= 60074,
			ProtocolCamera60073		   	= 60073,
			ProtocolCamera60072		   	= 60072,
			ProtocolCamera60071		   	= 60071,
			ProtocolCamera60070		   	= 60070,
			ProtocolCamera60069		   	= 60069,
			ProtocolCamera60068		   	= 60068,
			ProtocolCamera60067		   	= 60067,
			ProtocolCamera60066		   	= 60066,
			ProtocolCamera60065		   	= 60065,
			ProtocolCamera60064		   	= 60064,
			ProtocolCamera60063		   	= 60063,
			ProtocolCamera60062		   	= 60062,
			ProtocolCamera60061		   	= 60061,
			ProtocolCamera60060		   	= 60060,
			ProtocolCamera60059		   	= 60059,
			ProtocolCamera60058		   	= 60058,
			ProtocolCamera60057		   	= 60057,
			ProtocolCamera60056		   	= 60056,
			ProtocolCamera60055		   	= 60055,
			ProtocolCamera60054		   	= 60054,
			ProtocolCamera60053		   	= 60053,
			ProtocolCamera60052		   	= 60052,
			ProtocolCamera60051		   	= 60051,
			ProtocolCamera60050		   	= 60050,
			ProtocolCamera60049		   	= 60049,
			ProtocolCamera60048		   	= 60048,
			ProtocolCamera60047		   	= 60047,
			ProtocolCamera60046		   	= 60046,
			ProtocolCamera60045		   	= 60045,
			ProtocolCamera60044		   	= 60044,
			ProtocolCamera60043		   	= 60043,
			ProtocolCamera60042		   	= 60042,
			ProtocolCamera60041		   	= 60041,
			ProtocolCamera60040		   	= 60040,
			ProtocolCamera60039		   	= 60039,
			ProtocolCamera60038		   	= 60038,
			ProtocolCamera60037		   	= 60037,
			ProtocolCamera60036		   	= 60036,
			ProtocolCamera60035		   	= 60035,
			ProtocolCamera60034		   	= 60034,
			ProtocolCamera60033		   	= 60033,
			ProtocolCamera60032		   	= 60032,
			ProtocolCamera60031		   	= 60031,
			ProtocolCamera60030		   	= 60030,
			ProtocolCamera60029		   	= 60029,
			ProtocolCamera60028		   	= 60028,
			ProtocolCamera60027		   	= 60027,
			ProtocolCamera60026		   	= 60026,
			ProtocolCamera60025		   	= 60025,
			ProtocolCamera60024		   	= 60024,
			ProtocolCamera60023		   	= 60023,
			ProtocolCamera60022		   	= 60022,
			ProtocolCamera60021		   	= 60021,
			ProtocolCamera60020		   	= 60020,
			ProtocolCamera60019		   	= 60019,
			ProtocolCamera60018		   	= 60018,
			ProtocolCamera60017		   	= 60017,
			ProtocolCamera60016		   	= 60016,
			ProtocolCamera60015		   	= 60015,
			ProtocolCamera60014		   	= 60014,
			ProtocolCamera60013		   	= 60013,
			ProtocolCamera60012		   	= 60012,
			ProtocolCamera60011		   	= 60011,
			ProtocolCamera60010		   	= 60010,
			ProtocolCamera60009		   	= 60009,
			ProtocolCamera60008		   	= 60008,
			ProtocolCamera60007		   	= 60007,
			ProtocolCamera60006		   	= 60006,
			ProtocolCamera60005		   	= 60005,
			ProtocolCamera60004		   	= 60004,
			ProtocolCamera60003		   	= 60003,
			ProtocolCamera60002		   	= 60002,
			ProtocolCamera60001		   	= 60001,
			/// <summary>
			/// No two members of this enum share a value, so ToString on any listed port gives a
			/// single name. The camera block 59000 to 61000 holds 2001 values. The members after
			/// this one add well-known service ports from 20 to 1818.
			/// </summary>
			ProtocolCamera60000		   	= 60000,
			/// <summary>ALM 1818</summary>
			ProtocolMelbetecAlm   		= 1818,
			/// <summary>POP3S 995</summary>
			ProtocolPop3s 				= 995,
			/// <summary>DHCPv6 server 547</summary>
			ProtocolDhcpv6Srv			= 547,
			/// <summary>RTSP 554</summary>
			ProtocolRtsp				= 554,
			/// <summary>DHCPv6 client 546</summary>
			ProtocolDhcpv6Clnt			= 546,
			/// <summary>TLS/SSL 443</summary>
			ProtocolTslSsl				= 443,
			/// <summary>SNMP Trap 162</summary>
			ProtocolTrap				= 162,
			/// <summary>SNMP 161</summary>
			ProtocolSnmp				= 161,
			/// <summary>NTP 123</summary>
			ProtocolNtp				= 123,
			/// <summary>POP3 V3 110</summary>
			ProtocolPop3v3				= 110,
			/// <summary>105</summary>
			Protocol105				= 105,
			/// <summary>HTTP 80</summary>
			ProtocolHttp				= 80,
			/// <summary>Finger 79</summary>
			ProtocolFinger				= 79,
			/// <summary>TFTP 69</summary>
			ProtocolTftp				= 69,
			/// <summary>BOOTP Client 68</summary>
			ProtocolBootpClnt			= 68,
			/// <summary>BOOTP Server 67</summary>
			ProtocolBootpSrv			= 67,
			/// <summary>DNS 53</summary>
			ProtocolDns				= 53,
			/// <summary>DNS UDP 42</summary>
			ProtocolDnsUdp				= 42,
			/// <summary>SMTP 25</summary>
			ProtocolSmtp				= 25,
			/// <summary>Telnet 23</summary>
			ProtocolTelnet				= 23,
			/// <summary>FTP Data 20</summary>
			ProtocolFtpData				= 20,
			/// <summary>FTP 21</summary>
			ProtocolFtp				= 21,
		}
		
		/// <summary>
		/// 最大文字列長
		/// </summary>
		public enum MaximumLen
		{
			/// <summary>
			/// Dummy
			/// </summary>
			Dummy					= 0,
			/// <summary>
			/// IPv4インタフェース長
			/// </summary>
			LenIpv4Addr				= 4,
			/// <summary>
			/// IPv6インタフェース長
			/// </summary>
			LenIpv6Addr				= 16,
		}
	
		/// <summary>
		/// IP定義値
		/// </summary>
		public enum IpDefine : uint
		{
			/// <summary>
			/// 全ビット１
			/// </summary>
			IpAddrOne		= uint.MaxValue,
			/// <summary>
			/// 全ビット０
			/// </summary>
			IpAddrZero		= 0,
			/// <summary>
			/// IPアドレス第1オクテットマスク
			/// </summary>
			IpOctet1Mask		= 0xff,
			/// <summary>
			/// IPアドレス第2オクテットマスク
			/// </summary>
			IpOctet2Mask		= 0xff00,
			/// <summary>
			/// IPアドレス第4オクテットマスク
			/// </summary>
			IpOctet4Mask		= 0xff000000,
			/// <summary>
			/// クラス判定マスク
			/// </summary>
			IpClassMask		= 0xf0,
			/// <summary>
			/// Class D
			/// </summary>
			IpClassD			= 0xe0,
			/// <summary>
			/// Class E
			/// </summary>
			IpClassE			= 0xf0,
			/// <summary>
			/// ループバック
			/// </summary>
			IpLoopBack		= 0x7f,
			/// <summary>
			/// リンクローカル
			/// </summary>
			IpLinkLocal		= 0xfea9,
		}
		
		/// <summary>
		/// 時刻の前後関係チェック
		/// </summary>
		/// <param name="valBackward">前の時刻</param>
		/// <param name="valForward">後の時刻</param>
		/// <returns>0 : OK, 2 : 前後関係エラー</returns>
		public static int TimeSeries(DateTime valBackward, DateTime valForward)
		{
			// Equal times count as wrong order too. The earlier time must be strictly before the
			// later one.
			if (valBackward >= valForward)
			{
				// DateTime comparison reads only the tick count and ignores Kind, so a UTC value
				// and a local value are compared as raw clock readings. Example: 10:00 against
				// 10:00 returns 2, the same as 10:05 against 10:00.
				return (int)ChkRet.RetTimeSeries;
			}
			// Only a strictly later second value gets here, and one tick later is enough.
			return (int)ChkRet.RetOk;
		}
		
		/// <summary>
		/// 時刻の間隔チェック
		/// </summary>
		/// <param name="value1">開始時刻</param>
		/// <param name="value2">終了時刻</param>
		/// <param name="minDiff">最小間隔(分)</param>
		/// <returns>0 : OK, 3 : 間隔エラー</returns>
		public static int TimeRange(DateTime value1, DateTime value2, int minDiff)
		{
			// The difference is later minus earlier, so an end time before the start gives a
			// negative span. That always fails a minimum of zero or more.
			TimeSpan diff = value2 - value1;
			// TotalMinutes keeps fractions, so 9 minutes 59 seconds against a 10-minute minimum is
			// rejected.
			if (diff.TotalMinutes < minDiff)
			{
				// Unlike TimeSeries, equal times pass when minDiff is 0, because 0 < 0 is false. A
				// negative minDiff lets the end lie up to that many minutes before the start. With
				// -5, an end four minutes earlier gives -4, which is not below -5, so it passes.
				return (int)ChkRet.RetTimeRange;
			}
			// A gap of exactly minDiff minutes passes. For example, 10:00 to 10:10 against 10
			// gives 10.0, which is not below 10.
			return (int)ChkRet.RetOk;
		}
		
		/// <summary>
		/// ポート番号チェック
		/// </summary>
		/// <param name="value">ポート番号</param>
		/// <param name="numReserved">予約済みポート番号</param>
		/// <returns>0 : OK, 1 : パラメータエラー, 4 : ポート番号エラー</returns>
		public static int ProtocolPortNum(int value, int[] numReserved)
		{
			// Without a reserved list there is nothing to compare against, so this reports a
			// parameter error instead of a port error.
			if (null == numReserved)
			{
				// A null list returns 1 even for a port such as 0, which the range test would
				// reject with 4.
				return (int)ChkRet.ErrorBadParameter;
			}
			
			// A reserved number is reported before the range check. Both failures return the same
			// code, so the caller cannot tell them apart.
			for (int i = 0; i < numReserved.Length; i++)
			{
				// The search is linear and stops at the first hit, so duplicates or the order of
				// the array never change the result.
				if (value == numReserved[i])
				{
					// Example: port 80 with the list {80, 443} returns 4 here, before the range
					// check is reached.
					return (int)ChkRet.RetPortNum;
				}
			}
			
			// Port 0 and anything above 65535 are rejected even when the reserved list is empty.
			if (value < 1 || 65535 < value)
			{
				// Example: 65535 passes, and 65536, 0 and any negative value return 4.
				return (int)ChkRet.RetPortNum;
			}
			// A port is accepted only when it lies in 1 to 65535 and appears nowhere in
			// numReserved.
			return (int)ChkRet.RetOk;
		}
		
		/// <summary>
		/// アドレス形式判定(バイト列)
		/// </summary>
		/// <param name="addr">アドレス</param>
		/// <returns>5 : IPv4, 6 : IPv6, 10 : フォーマットエラー, 1 : パラメータエラー</returns>
		public static int IpFormat(byte[] addr)
		{
			// Null gives 1. That code is kept separate from 10, which covers non-null arrays of
			// any other length.
			if (null == addr)
			{
				return (int)ChkRet.ErrorBadParameter;
			}
			// This decides only by byte count: 4 bytes means IPv4, 16 means IPv6. The contents are
			// never looked at.
			if ((int)MaximumLen.LenIpv4Addr == addr.Length)
			{
				// Example: a new byte[4] of all zeros still returns 5. Whether the address is
				// usable is a question for IpValid, not for this method.
				return (int)ChkRet.RetFormatV4;
			}
			if ((int)MaximumLen.LenIpv6Addr == addr.Length)
			{
				return (int)ChkRet.RetFormatV6;
			}
			// An empty array, or one of 6 or 15 bytes, ends here with 10.
			return (int)ChkRet.RetFormatOther;
		}
		
		/// <summary>
		/// アドレス形式判定(文字列)
		/// </summary>
		/// <param name="addr">アドレス</param>
		/// <returns>5 : IPv4, 6 : IPv6, 7 : ホスト名, 10 : フォーマットエラー</returns>
		public static int IpFormat(string addr)
		{
			if (Regex.IsMatch(addr, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$"))
			{
				// The result starts as IPv4 and drops to 10 at the first group above 255.
				int retcd = (int)ChkRet.RetFormatV4;
				// The dotted pattern has already matched, so this finds exactly the four digit
				// groups, in order from left to right.
				foreach (Match match in Regex.Matches(addr, "[0-9]{1,3}"))
				{
					if (255 < Convert.ToInt32(match.Groups[0].Value))
					{
						retcd = (int)ChkRet.RetFormatOther;
						break;
					}
				}
				// A dotted quad with a group above 255 returns here as 10. It is not tried again
				// as a host name, even though it uses only host-name characters.
				return retcd;
			}
			
			// Anything made only of letters, digits, dots and hyphens that is not a valid dotted
			// quad counts as a host name. That includes "1.2.3" and "1.2.3.4.5".
			if (Regex.IsMatch(addr, @"^[0-9A-Za-z\.\-]+$"))
			{
				// Example: "server-01.local" returns 7, and so does "..", since only the character
				// set is tested.
				return (int)ChkRet.RetFormatHost;
			}
			
			// Only strings with characters outside the host-name set reach this point, such as
			// colons. So whatever IPAddress.TryParse accepts here is reported as IPv6.
			IPAddress address = null;
			// Only the success of TryParse is used. The parsed value in address is not read
			// afterwards.
			if (IPAddress.TryParse(addr, out address))
			{
				// Example: "fe80::1" contains colons, so it fails the host-name test and returns 6
				// here.
				return (int)ChkRet.RetFormatV6;
			}
			// Strings with spaces, underscores or other characters outside the host-name set that
			// TryParse also refuses end here as 10.
			return (int)ChkRet.RetFormatOther;
		}
		
		/// <summary>
		/// IPアドレス妥当性チェック(文字列)
		/// </summary>
		/// <param name="strIPAddr">IPアドレス</param>
		/// <param name="mask">サブネットマスク</param>
		/// <param name="gateway">ゲートウェイ</param>
		/// <param name="chkFlag">チェックフラグ</param>
		/// <returns>ChkIpRetの組合せ</returns>
		public static int IpValid(string strIPAddr, int mask, int gateway, int chkFlag)
		{
			// A string that does not parse returns only the IpAddress flag, with no detail bit.
			IPAddress address = null;
			// IPAddress.TryParse returns false for null, so a null string also gets the IpAddress
			// flag with no detail bit.
			if (!IPAddress.TryParse(strIPAddr, out address))
			{
				return (int)ChkIpRet.IpAddress;
			}
			// IPv4 addresses go on to the integer checks together with the mask, gateway and
			// flags.
			if (AddressFamily.InterNetwork == address.AddressFamily)
			{
				return IpValid(ConvertIp.ToInt(address.GetAddressBytes()), mask, gateway, chkFlag);
			}
			// For IPv6, the mask, gateway and chkFlag are not used at all.
			return IpValid(address.GetAddressBytes());
		}
		
		/// <summary>
		/// IPv6アドレス妥当性チェック
		/// </summary>
		/// <param name="addr">アドレス</param>
		/// <returns>ChkIpRetの組合せ</returns>
		public static int IpValid(byte[] addr)
		{
			// The IPAddress constructor throws for a byte array that is not 4 or 16 bytes long. A
			// 4-byte array matches none of the IPv6 tests below and returns OK.
			IPAddress address = new IPAddress(addr);
			// The checks run in a fixed order and the first match decides the code: loopback, then
			// the unspecified address, then multicast.
			if (IPAddress.IPv6Loopback.Equals(address))
			{
				// IPv6 failures carry the same field bit as IPv4 ones, because IPv6Address and
				// IpAddress share the value 0x01000000. Example: "::1" gives 0x01000400.
				return (int)(ChkIpRet.IpAddress | ChkIpRet.RetLoopBack);
			}
			// The unspecified address "::" is reported as all zeros.
			if (IPAddress.IPv6None.Equals(address) || IPAddress.IPv6Any.Equals(address))
			{
				// IPv6None and IPv6Any both stand for "::", so either test catches it and the
				// result is 0x01000001.
				return (int)(ChkIpRet.IpAddress | ChkIpRet.RetAll0);
			}
			// IsIPv6Multicast is true for the ff00::/8 range, for example "ff02::1".
			if (address.IsIPv6Multicast)
			{
				// The result is 0x01100000, the field bit plus RetIPv6MultiCast.
				return (int)(ChkIpRet.IpAddress | ChkIpRet.RetIPv6MultiCast);
			}
			// Link-local fe80:: addresses and IPv4-mapped addresses match none of the tests above
			// and return 0.
			return (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// IPv4アドレス妥当性チェック
		/// </summary>
		/// <param name="ip">IPアドレス</param>
		/// <param name="mask">サブネットマスク</param>
		/// <param name="gateway">ゲートウェイ</param>
		/// <param name="chkFlag">チェックフラグ</param>
		/// <returns>ChkIpRetの組合せ</returns>
		public static int IpValid(int ip, int mask, int gateway, int chkFlag)
		{
			// Every failing check below returns at once. Only the first problem found is reported,
			// so the order of the blocks decides which error the user sees.
			int retcd = (int)ChkIpRet.RetOk;
			
			// IPアドレス
			if ((int)ChkIpFlags.Ip == (chkFlag & (int)ChkIpFlags.Ip))
			{
				// The IpMask and IpGw blocks below read ip even when this flag is clear. A caller
				// can skip these single-field tests and still check ip against the mask or
				// gateway.
				if (0 == ip)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetAll0);
				}
				// All ones is tested before the class checks. Otherwise its first octet, 255,
				// would be reported as class E.
				if (IpAllOneValue == ip)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetAll1);
				}
				// The code treats the low byte as the first octet and the high byte as the fourth.
				// The same layout is assumed for the mask and gateway.
				int octet1 = ip & (int)IpDefine.IpOctet1Mask;
				if (0 == octet1)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetOctet1Zero);
				}
				// The top four bits of the first octet pick the class. 0xe0 covers first octets
				// 224 to 239, and 0xf0 covers 240 to 255.
				int ipClass = ip & (int)IpDefine.IpClassMask;
				if ((int)IpDefine.IpClassD == ipClass)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetClassD);
				}
				// Example: first octet 250 is 0xfa and masks to 0xf0, which gives 0x01000080.
				if ((int)IpDefine.IpClassE == ipClass)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetClassE);
				}
				// 127 is 0x7f, whose top four bits are 0x70, so no class test catches it first.
				// Every 127.x.x.x address returns 0x01000400 here.
				if ((int)IpDefine.IpLoopBack == octet1)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetLoopBack);
				}
				// The low 16 bits hold the first two octets. 0xfea9 is first octet 0xa9 (169) and
				// second octet 0xfe (254), so this matches 169.254.x.x.
				if ((int)IpDefine.IpLinkLocal == (ip & 0xffff))
				{
					// Link-local addresses return 0x01000800. 169.255.x.x has second octet 0xff
					// and passes this test.
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetLinkLocal);
				}
				// The fourth octet is the high byte. 0 and 255 in that position are rejected, for
				// example x.x.x.0 and x.x.x.255.
				int octet4 = ip & IpOctet4MaskValue;
				// The fourth-octet tests run last, so an address that is both 127.x.x.x and
				// x.x.x.0 is reported as loopback.
				if (0 == octet4)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetOctet4Zero);
				}
				// IpOctet4MaskValue is 0xff000000 read as a negative int (-16777216). Equality
				// with it means the high byte is 255.
				if (IpOctet4MaskValue == octet4)
				{
					return (int)(ChkIpRet.IpAddress | ChkIpRet.RetOctet4One);
				}
			}
			
			// サブネットマスク
			if ((int)ChkIpFlags.Mask == (chkFlag & (int)ChkIpFlags.Mask))
			{
				// An all-zero or all-one mask is rejected here, before the contiguity test. All
				// ones would pass that test.
				if (0 == mask)
				{
					// The result is 0x04000001, the SubnetMask field bit plus RetAll0.
					return (int)(ChkIpRet.SubnetMask | ChkIpRet.RetAll0);
				}
				if (IpAllOneValue == mask)
				{
					// The result is 0x04000002. A mask of -1 is stopped here before IpMaskBits
					// sees it.
					return (int)(ChkIpRet.SubnetMask | ChkIpRet.RetAll1);
				}
				// A non-zero result from IpMaskBits is a detail bit, and SubnetMask is added to it
				// to mark which field failed.
				retcd = IpMaskBits(mask);
				// retcd keeps this value. If it is 0 and every later block is skipped, that 0 is
				// what the method finally returns.
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.SubnetMask;
				}
			}
			
			// ゲートウェイ
			if ((int)ChkIpFlags.Gw == (chkFlag & (int)ChkIpFlags.Gw))
			{
				// The gateway tests follow the IP block, with the Gateway flag, 0x08000000, in
				// most results.
				if (0 == gateway)
				{
					// The result is 0x08000001. A gateway of all ones gives 0x08000002 on the next
					// test.
					return (int)(ChkIpRet.Gateway | ChkIpRet.RetAll0);
				}
				if (IpAllOneValue == gateway)
				{
					return (int)(ChkIpRet.Gateway | ChkIpRet.RetAll1);
				}
				// The gateway goes through the same sequence as the IP address, using the
				// single-purpose helpers. Each detail bit is combined with Gateway.
				retcd = IpOctet1Zero(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.Gateway;
				}
				retcd = IpClassD(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.Gateway;
				}
				retcd = IpClassE(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.Gateway;
				}
				retcd = IpLoopBack(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.Gateway;
				}
				retcd = IpLinkLocal(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.Gateway;
				}
				// For the fourth-octet tests the code adds the IpAddress flag, not Gateway.
				retcd = IpOctet4Zero(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.IpAddress;
				}
				// Example: a gateway ending in .255 gives 0x01080000.
				retcd = IpOctet4One(gateway);
				if (0 != retcd)
				{
					return retcd | (int)ChkIpRet.IpAddress;
				}
			}
			
			// IPアドレスとサブネットマスク
			if ((int)ChkIpFlags.IpMask == (chkFlag & (int)ChkIpFlags.IpMask))
			{
				// This uses the ip and mask exactly as passed in. The single-field checks for them
				// run only if their own flags are set too.
				retcd = IpHostAddrZero(ip, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.IpAddress | ChkIpRet.SubnetMask);
				}
				retcd = IpHostAddrOne(ip, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.IpAddress | ChkIpRet.SubnetMask);
				}
				retcd = IpNetworkAddrZero(ip, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.IpAddress | ChkIpRet.SubnetMask);
				}
				retcd = IpNetworkAddrOne(ip, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.IpAddress | ChkIpRet.SubnetMask);
				}
			}
			
			// ゲートウェイとサブネットマスク
			if ((int)ChkIpFlags.GwMask == (chkFlag & (int)ChkIpFlags.GwMask))
			{
				// These are the same four tests as the IpMask block, run on the gateway. The
				// results carry Gateway and SubnetMask, 0x0C000000, plus the detail bit.
				retcd = IpHostAddrZero(gateway, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.Gateway | ChkIpRet.SubnetMask);
				}
				retcd = IpHostAddrOne(gateway, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.Gateway | ChkIpRet.SubnetMask);
				}
				retcd = IpNetworkAddrZero(gateway, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.Gateway | ChkIpRet.SubnetMask);
				}
				// The order is host zero, host one, network zero, network one, so for any pair
				// only the first matching test is reported.
				retcd = IpNetworkAddrOne(gateway, mask);
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.Gateway | ChkIpRet.SubnetMask);
				}
			}
			
			// IPアドレスとゲートウェイ
			if ((int)ChkIpFlags.IpGw == (chkFlag & (int)ChkIpFlags.IpGw))
			{
				// When all checks pass, retcd still holds the last helper result, which is then 0
				// (RetOk).
				retcd = IpSameNetwork(ip, gateway, mask);
				// IpSameNetwork uses ip and gateway as they were passed in, whether or not the Ip
				// and Gw blocks ran.
				if (0 != retcd)
				{
					return retcd | (int)(ChkIpRet.Gateway | ChkIpRet.IpAddress);
				}
			}
			
			// If no flag is set, nothing is checked and the result is RetOk.
			return retcd;
		}
		
		/// <summary>
		/// 全ビット０チェック
		/// </summary>
		public static int IpAllZero(int addr)
		{
			// This helper and the ones below return only the detail bit. The caller adds the field
			// flag.
			return (0 == addr) ? (int)ChkIpRet.RetAll0 : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// 全ビット１チェック
		/// </summary>
		public static int IpAllOne(int addr)
		{
			// IpAllOneValue is -1, the int with all 32 bits set.
			return (IpAllOneValue == addr) ? (int)ChkIpRet.RetAll1 : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// 第1オクテット０チェック
		/// </summary>
		public static int IpOctet1Zero(int addr)
		{
			return (0 == (addr & (int)IpDefine.IpOctet1Mask)) ? (int)ChkIpRet.RetOctet1Zero : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// Class Dチェック
		/// </summary>
		public static int IpClassD(int addr)
		{
			// The mask is applied to the low byte, which is the first octet. A value of 0xe0 in
			// its top four bits means 224 to 239.
			return ((int)IpDefine.IpClassD == (addr & (int)IpDefine.IpClassMask)) ? (int)ChkIpRet.RetClassD : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// Class Dかつ第4オクテット０チェック
		/// </summary>
		public static int IpClassDOct4Zero(int addr)
		{
			// Non-class-D addresses pass, so this only rejects class D addresses with a fourth
			// octet of 0.
			if ((int)IpDefine.IpClassD != (addr & (int)IpDefine.IpClassMask))
			{
				// Example: 10.x.x.0 returns 0 here, because only class D addresses are examined
				// further.
				return (int)ChkIpRet.RetOk;
			}
			return (0 == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetClassDOctet4Zero : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// Class Dかつ第4オクテット全ビット１チェック
		/// </summary>
		public static int IpClassDOct4AllOne(int addr)
		{
			if ((int)IpDefine.IpClassD != (addr & (int)IpDefine.IpClassMask))
			{
				// Non-class-D addresses pass at once, as in IpClassDOct4Zero.
				return (int)ChkIpRet.RetOk;
			}
			return (IpOctet4MaskValue == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetClassDOctet4AllOne : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// Class Eチェック
		/// </summary>
		public static int IpClassE(int addr)
		{
			// 0xf0 covers first octets 240 to 255, so the all-ones address also returns RetClassE
			// here. IpValid tests all ones before its class checks, so there the all-ones code is
			// reported instead.
			return ((int)IpDefine.IpClassE == (addr & (int)IpDefine.IpClassMask)) ? (int)ChkIpRet.RetClassE : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// Class Eかつ第4オクテット０チェック
		/// </summary>
		public static int IpClassEOct4Zero(int addr)
		{
			if ((int)IpDefine.IpClassE != (addr & (int)IpDefine.IpClassMask))
			{
				// Outside class E this passes at once.
				return (int)ChkIpRet.RetOk;
			}
			return (0 == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetClassEOctet4Zero : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// Class Eかつ第4オクテット全ビット１チェック
		/// </summary>
		public static int IpClassEOct4AllOne(int addr)
		{
			// The all-ones address is excluded first. It would otherwise match both class E and a
			// fourth octet of 255.
			if (IpAllOneValue == addr)
			{
				// IpClassDOct4AllOne has no such step, because all ones masks to 0xf0 and never
				// matches class D.
				return (int)ChkIpRet.RetOk;
			}
			if ((int)IpDefine.IpClassE != (addr & (int)IpDefine.IpClassMask))
			{
				// Any first octet below 240 passes here.
				return (int)ChkIpRet.RetOk;
			}
			return (IpOctet4MaskValue == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetClassEOctet4AllOne : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// ループバックチェック
		/// </summary>
		public static int IpLoopBack(int addr)
		{
			// Only the first octet is read, so any 127.x.x.x gives RetLoopBack, 0x400.
			return ((int)IpDefine.IpLoopBack == (addr & (int)IpDefine.IpOctet1Mask)) ? (int)ChkIpRet.RetLoopBack : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// リンクローカルチェック
		/// </summary>
		public static int IpLinkLocal(int addr)
		{
			// This is the same 169.254.x.x test as in IpValid. The first two octets sit in the low
			// 16 bits.
			return ((int)IpDefine.IpLinkLocal == (addr & 0xffff)) ? (int)ChkIpRet.RetLinkLocal : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// 第4オクテット０チェック
		/// </summary>
		public static int IpOctet4Zero(int addr)
		{
			return (0 == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetOctet4Zero : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// 第4オクテット全ビット１チェック
		/// </summary>
		public static int IpOctet4One(int addr)
		{
			return (IpOctet4MaskValue == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetOctet4One : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// 第1オクテット０かつ第4オクテット全ビット１チェック
		/// </summary>
		public static int IpOctet1ZeroOctet4AllOne(int addr)
		{
			// This flags only addresses whose first octet is 0 and whose fourth octet is 255.
			if (0 != (addr & (int)IpDefine.IpOctet1Mask))
			{
				// Any address with a nonzero first octet passes before the fourth octet is read.
				return (int)ChkIpRet.RetOk;
			}
			return (IpOctet4MaskValue == (addr & IpOctet4MaskValue)) ? (int)ChkIpRet.RetOctet1ZeroOctet4AllOne : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// ホストアドレス全ビット０チェック
		/// </summary>
		public static int IpHostAddrZero(int addr, int mask)
		{
			// ~mask selects the host bits. With a mask of all ones, ~mask is 0, so every address
			// reports RetHostAddrZero. With a mask of 0, only address 0 does.
			return (0 == (~mask & addr)) ? (int)ChkIpRet.RetHostAddrZero : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// ホストアドレス全ビット１チェック
		/// </summary>
		public static int IpHostAddrOne(int addr, int mask)
		{
			return (~mask == (~mask & addr)) ? (int)ChkIpRet.RetHostAddrOne : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// ネットワークアドレス全ビット０チェック
		/// </summary>
		public static int IpNetworkAddrZero(int addr, int mask)
		{
			// With a mask of 0, addr & mask is always 0, so every address reports RetNwAddrZero.
			return (0 == (addr & mask)) ? (int)ChkIpRet.RetNwAddrZero : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// ネットワークアドレス全ビット１チェック
		/// </summary>
		public static int IpNetworkAddrOne(int addr, int mask)
		{
			// With a mask of 0, both sides are 0 and every address matches here too. In IpValid's
			// IpMask block, RetNwAddrZero is reached first for such a mask.
			return (mask == (addr & mask)) ? (int)ChkIpRet.RetNwAddrOne : (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// サブネットマスクのビット連続チェック
		/// </summary>
		/// <param name="mask">サブネットマスク(ネットワークバイトオーダ)</param>
		/// <returns>0 : OK, RetMaskBits : NG</returns>
		public static int IpMaskBits(int mask)
		{
			//バイト順を入れ替えて上位ビットから判定する
			int swapped = ((mask & 0xff) << 24)
						| (((mask >> 8) & 0xff) << 16)
						| (((mask >> 16) & 0xff) << 8)
						| ((mask >> 24) & 0xff);
			
			// The scan starts out expecting 1 bits. At the first 0 it switches to expecting 0
			// bits, and any later 1 means the mask is not contiguous.
			int expected = int.MinValue;
			for (int bit = 0; bit < 32; bit++)
			{
				// int.MinValue is 0x80000000, so the masked value is either that or 0 and compares
				// directly with expected.
				if ((swapped & int.MinValue) != expected)
				{
					// A mismatch while still expecting ones is the single allowed 1-to-0 change. A
					// mismatch while expecting zeros is a 1 after a 0.
					if (int.MinValue != expected)
					{
						return (int)ChkIpRet.RetMaskBits;
					}
					// This assignment runs at most once, at the first 0 bit.
					expected = 0;
				}
				// Shifting left brings the next bit into the sign position, which is what the
				// int.MinValue test reads.
				swapped <<= 1;
			}
			// Every mask that is all ones followed by all zeros after the swap ends here,
			// including 0 and all ones.
			return (int)ChkIpRet.RetOk;
		}
		
		/// <summary>
		/// 同一ネットワークチェック
		/// </summary>
		public static int IpSameNetwork(int addr1, int addr2, int mask)
		{
			return ((addr1 & mask) == (addr2 & mask)) ? (int)ChkIpRet.RetOk : (int)ChkIpRet.RetDiffNet;
		}
		
		/// <summary>
		/// メールアドレス形式チェック
		/// </summary>
		/// <param name="addr">メールアドレス</param>
		/// <returns>8 : メールアドレス形式, 10 : フォーマットエラー</returns>
		public static int MailAddrFormat(string addr)
		{
			// The result starts as 10 and changes only when both tests pass. For a null string,
			// Regex.IsMatch throws ArgumentNullException.
			int retcd = (int)ChkRet.RetFormatOther;
			// The pattern is anchored, so every character must be one of the allowed ones.
			if (Regex.IsMatch(addr, @"^[0-9A-Za-z\._\-@]+$"))
			{
				// Regex.Matches with "@" counts every occurrence in the whole string, not only the
				// first.
				MatchCollection atMarks = Regex.Matches(addr, "@");
				// A mail address passes only with exactly one "@" that is not at either end. "a@b"
				// passes, while "@b", "a@b@c" and a string with no "@" fail.
				if (atMarks.Count == 1 && !Regex.IsMatch(addr, "(^@|@$)"))
				{
					retcd = (int)ChkRet.RetFormatMail;
				}
			}
			// Characters other than letters, digits, ".", "_", "-" and "@", such as "+" or a
			// space, leave the result at 10.
			return retcd;
		}
		
		/// <summary>
		/// 文字列チェック
		/// </summary>
		public int ReservedUser( string value )
		{
			// The method works per instance because it reads m_listReservedUser. The five seeded
			// names apply until the list is changed.
			int retcd = (int)ChkRet.RetOk;
			// index walks the list from the front, and the loop ends at the first equal entry.
			int index = 0;
		
			// An empty list means no name is reserved, so the result is RetOk.
			if( 0 < m_listReservedUser.Count )
			{
				// The do-while reads index 0 before testing its condition, which works only
				// because the Count guard above ensures that entry exists.
				do
				{
					// The comparison is exact and case-sensitive, so "Root" does not match "root".
					if( value == (string)m_listReservedUser[index] )
					{
						// Example: "daemon" returns 11 with the seeded list, while "Daemon"
						// returns 0.
						retcd = (int)ChkRet.RetUserName;
						break;
					}
					// Moving one step past a non-matching entry. When index reaches Count, the
					// loop ends with retcd still RetOk.
					index++;
				}
				while( index < m_listReservedUser.Count );
			}
			// A null value is compared with == and matches only a null entry, so with the seeded
			// list it returns 0.
			return( retcd );
		}

		/// <summary>
		/// 禁止文字リストを追加する
		/// </summary>
		/// <param name="value">文字列</param>
		/// <returns>結果</returns>
		public int AddReservedUser( string value )
		{
			// Duplicates are skipped, so each name appears at most once. The method always returns
			// RetOk.
			if( !m_listReservedUser.Contains( value ) )
			{
				// ArrayList.Contains compares with Equals, which for strings is exact and
				// case-sensitive, so "Root" is added beside "root".
				m_listReservedUser.Add( value );
			}
			return( (int)ChkRet.RetOk );
		}

		/// <summary>
		/// 禁止文字リストから削除する
		/// </summary>
		/// <param name="value">文字列</param>
		/// <returns>結果</returns>
		public int RemoveReservedUser( string value )
		{
			// Removing a name that is not in the list does nothing, and the result is still RetOk.
			m_listReservedUser.Remove( value );
			// ArrayList.Remove drops only the first equal entry. AddReservedUser avoids
			// duplicates, but entries added through ReservedUserList can repeat, and then one call
			// leaves the rest in place.
			return( (int)ChkRet.RetOk );
		}
		
		/// <summary>
		/// [ユーザ登録]ユーザ名フォーマットチェック
		/// ※ユーザ名に対しては使用不可なユーザを禁止フォーマットとして設けています.
		/// </summary>
		/// <param name="userName">ユーザ名</param>
		/// <param name="ignoreCheckReservedUser">不許可ユーザの有無指定</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckRegistUserName( string userName, bool ignoreCheckReservedUser )
		{
			// The format check runs first. It requires 5 to 14 ASCII letters or digits, so the 3-
			// and 4-letter reserved names already fail here.
			if (CheckRegistUserName(userName, 5, 14) == false)
			{
				// A null, empty, too short, too long or non-alphanumeric name returns false here,
				// before the flag is looked at.
				return false;
			}
			// When reserved names are ignored, only the format is checked.
			if (ignoreCheckReservedUser == true)
			{
				// With the flag set, "nd200" or "daemon" is accepted as long as the format holds.
				return true;
			}
	
			//禁止文字列
			string[] reservedUser = { "root", "nd200", "nd400", "bin", "daemon", "ftp", "nobody" };
			
			// This list is separate from m_listReservedUser. Names added or removed through
			// AddReservedUser do not affect it.
			for (int i = 0; i < reservedUser.Length; i++)
			{
				// Of these seven names, only "nd200", "nd400", "daemon" and "nobody" are 5 to 14
				// characters long, so only they can still match here.
				string reserved = reservedUser[i];
				// The third argument false makes the comparison case-sensitive, so "ND200" is
				// accepted.
				if (string.Compare(reserved, userName, false) == 0)
				{
					// string.Compare with ignoreCase false uses the current culture but keeps
					// case. "Nobody" passes, while "nobody" is rejected.
					return false;
				}
			}
			
			// Reached only when the name passes the format and matches none of the seven names.
			return true;
		}
		
		/// <summary>
		/// [ユーザ登録]ユーザ名フォーマットチェック
		/// </summary>
		/// <param name="userName">ユーザ名</param>
		/// <param name="minLength">文字数下限</param>
		/// <param name="maxLength">文字数上限</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckRegistUserName(string userName, int minLength, int maxLength)
		{
			// 未入力
			if( true == string.IsNullOrEmpty(userName) )
			{
				// Null and empty both return false before either length bound is used.
				return false;
			}
			
			// 下限と上限が逆の場合
			if (minLength > maxLength)
			{
				// Example: bounds 8 and 5 return false for every name. Equal bounds are allowed
				// and require exactly that many characters.
				return false;
			}
			
			// The flag starts as true but is always replaced, either by the match result or by the
			// catch.
			bool retFlag = true;
			// The bounds are written into the pattern as decimal text, so the regex engine
			// enforces both length limits and the character set in one match.
			try
			{
				// Example: bounds 5 and 14 give the pattern ^[0-9A-Za-z]{5,14}$, which allows only
				// ASCII letters and digits.
				string reg = @"^[0-9A-Za-z]{" + minLength.ToString() + "," + maxLength.ToString() + "}$";
				// Example: "admin1" has 6 characters, all letters or digits, and matches {5,14}.
				// "admin_1" fails on the underscore.
				retFlag = Regex.IsMatch(userName, reg) ? true : false;
			}
			catch (Exception)
			{
				// An exception from building or running the pattern counts as a rejection instead
				// of being passed on.
				retFlag = false;
			}
			
			// true only when the whole string matched the built pattern.
			return retFlag;
		}
		
		/// <summary>
		/// [ユーザ登録]ユーザ名フォーマットチェック
		/// </summary>
		/// <param name="userName">ユーザ名</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckRegistUserName(string userName)
		{
			// 5 to 14 characters is the default length for user names.
			return CheckRegistUserName( userName, 5, 14 );
		}
		
		/// <summary>
		/// [ユーザ登録]パスワードフォーマットチェック
		/// </summary>
		/// <param name="password">パスワード</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckRegistPassword(string password)
		{
			// Passwords follow the same letter-and-digit rule with 5 to 8 characters.
			return CheckRegistUserName(password, 5, 8);
		}
		
		/// <summary>
		/// [デバイスアクセス用設定]ユーザ名フォーマットチェック
		/// </summary>
		/// <param name="userName">ユーザ名</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckDeviceAccessUserName(string userName)
		{
			//入力チェック:基本
			if (true == string.IsNullOrEmpty(userName))
			{
				// Null or empty input is the only case rejected before the loop.
				return false;
			}
			
			// Each char is read once. A surrogate pair counts as two chars, and each half fails
			// unless the special set holds it.
			try
			{
				//許容される文字on?
				// Every character must be an ASCII letter or digit, or one of
				// SaCommonDefine.ValidSpecialStringsDeviceAccessUserName, the set the device dialog's
				// boxes take; the first other character rejects the name.
				for (int i = 0, index = -1; i < userName.Length; i++)
				{
					// cha is one UTF-16 unit of the name.
					char cha = userName[i];
					// IndexOf gives -1 when cha is not in the special set. index is set again for
					// every character, so a hit on one character does not carry over to the next.
					index = SaCommonDefine.ValidSpecialStringsDeviceAccessUserName.IndexOf(cha);
					// Only the ASCII ranges count, so full-width digits or accented letters fail
					// unless the special set holds them.
					if (0 > index && !(('0' <= cha && cha <= '9') || ('A' <= cha && cha <= 'Z') || ('a' <= cha && cha <= 'z')))
					{
						// Example: "user name" fails at the space unless a space is in the special
						// set.
						return false;
					}
				}
			}
			catch (Exception)
			{
				// Any exception from the character lookup makes the name invalid.
				return false;
			}
			
			// There is no length limit in this check, so any non-empty string of allowed
			// characters passes.
			return true;
		}
		
		/// <summary>
		/// [デバイスアクセス用設定]パスワードフォーマットチェック
		/// </summary>
		/// <param name="password">パスワード</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckDeviceAccessPassword(string password)
		{
			//仕様上は、ユーザ名もパスワードも同じ文字の利用を許可する.
			//機能単位に作成しているのはイマイチだがメソッド作成しておく.
			return CheckDeviceAccessUserName(password);
		}
		
		/// <summary>
		/// ドメイン名チェック
		/// </summary>
		/// <param name="domainName">ドメイン名</param>
		/// <returns>true : OK, false : NG</returns>
		public bool CheckDomain(string domainName)
		{	//ドメイン名正常自体の入力は必須ではない.したが,入力時のみのチェックを行うものとする
			// An empty domain is accepted because the field is optional.
			if (true == string.IsNullOrEmpty(domainName))
			{
				// Null and empty both count as no input and pass.
				return true;
			}
			
			// Example: "mail.example.com" builds a request and the method returns true.
			try
			{
				// WebRequest.Create only builds a request from the URI and sends nothing. A host
				// part that System.Uri cannot parse throws, which rejects the name.
				WebRequest.Create("http://" + domainName);
			}
			catch (Exception)
			{
				// Any exception, whatever its type, returns false.
				return false;
			}
			// The URI parser splits at "/", so "example.com/abc" gets a path and is accepted. Only
			// the part before the slash is read as the host.
			return true;
		}
		
		/// <summary>
		/// フォーマットチェック(Setup)
		/// </summary>
		/// <param name="pathName">ファイルパス</param>
		/// <param name="nameBlock">区切り文字列</param>
		/// <returns>9:セットアップファイル、10:フォーマットエラー</returns>
		public static int IsSetupNameFormat(string pathName, ref string[] nameBlock)
		{
			//入力確認
			if (true == string.IsNullOrEmpty(pathName))
			{
				// Null or empty paths return 10 and leave nameBlock unchanged.
				return (int)CheckParam.ChkRet.RetFormatOther;
			}
			
			//分割の都合上ファイル名に切り離す
			int pos = pathName.LastIndexOfAny(new char[] { '\\', '/' });
			// LastIndexOfAny returns -1 when there is no separator, so Substring(0) keeps the
			// whole string as the file name. Both "\" and "/" count as separators.
			string fileName = pathName.Substring(pos + 1);
			// A path ending in a backslash leaves an empty file name.
			if (true == string.IsNullOrEmpty(fileName))
			{
				// Example: "C:\setup\" ends in a separator and returns 10.
				return ((int)CheckParam.ChkRet.RetFormatOther);
			}
			
			//"_"でデリミット
			char[] deli = { '_' };
			// Split keeps empty pieces, so "a__b" gives "a", "", "b".
			string[] files = fileName.Split(deli);
			if (files.Length < 3)
			{
				// At least three pieces are needed. More are allowed, and all of them reach
				// nameBlock.
				return ((int)CheckParam.ChkRet.RetFormatOther);
			}
			
			//形式
			if (false == Regex.IsMatch(files[1], @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$"))
			{
				return ((int)CheckParam.ChkRet.RetFormatOther);
			}
			// The pattern is not anchored, so the third part needs only one digit somewhere.
			if (false == Regex.IsMatch(files[2], @"[0-9]"))
			{
				return ((int)CheckParam.ChkRet.RetFormatOther);
			}
			
			// nameBlock is overwritten only on success. On failure the caller's array is left
			// unchanged.
			nameBlock = files;
			// Returns 9 together with the split pieces, including any beyond the third.
			return ((int)CheckParam.ChkRet.RetFormatSetup);
		}
		
		/// <summary>
		/// 文字列に指定した文字コードのいずれかを含むかどうか
		/// </summary>
		/// <param name="chKind">検索する文字列の種類(エンハンスドタイプ）</param>
		/// <param name="strText">検索する文字列</param>
		/// <returns>true : 含む, false : 含まない</returns>
		public static bool IsContainString(CheckParam.eChars chKind, string strText)
		{
			if ( true == string.IsNullOrEmpty(strText) )
			{
				// Null and empty text return false whatever chKind is.
				return false;
			}
			// idx is the position of the current UTF-16 unit.
			int idx;
			// sample holds the char compared with the ranges below.
			char sample;
			// maxLen counts UTF-16 units, not displayed characters.
			int maxLen = strText.Length;
			// Only the Kanji flag is acted on. Any other eChars value makes the method return
			// false.
			bool isKanjiFind =	((CheckParam.eChars.Kanji & chKind)!=CheckParam.eChars.Kanji) ? false: true;// 漢字文字
			// Without the Kanji flag the loop still walks every character but tests nothing, and
			// the method returns false.
			for (idx = 0; idx < maxLen; idx++)
			{
				// The char value is compared directly with code point ranges, which works only for
				// Basic Multilingual Plane characters.
				sample = strText[idx];
				// Each character is one UTF-16 unit, so characters outside the Basic Multilingual
				// Plane are never matched.
				if ((isKanjiFind))
				{
					// ひらがな(U+3040～U+309F)
					if ((sample >= 0x3040 && sample <= 0x309F))
					{
						// The hiragana block also holds the voiced-sound marks and other signs, so
						// those count as found too.
						return true;
					}
					// 全角カタカナ(U+30A0～U+30FF)
					if ((sample >= 0x30A0 && sample <= 0x30FF))
					{
						// The katakana block includes U+30FB, the middle dot, and U+30FC, the
						// long-vowel mark, so either one alone returns true.
						return true;
					}
					// 漢字(U+4E00～U+9FFF)
					if ((sample >= 0x4E00 && sample <= 0x9FFF))
					{
						// Only the main CJK block is in range. Extension A (U+3400 to U+4DBF) and
						// the compatibility ideographs (U+F900 to U+FAFF) fall outside it.
						return true;
					}
				}
			}
			// Half-width katakana (U+FF65 to U+FF9F) and full-width Latin letters are outside all
			// three ranges, so text made only of them returns false.
			return false;
		}
	}
}
