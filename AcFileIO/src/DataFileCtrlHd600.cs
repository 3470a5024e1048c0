/*
 * Adds overridable model-number and software-version hooks, both 0 here, plus bitwise-complement
 * helpers and MergeFlags. MergeFlags is a long-based mask enum: its highest flags use bits 32 to
 * 35, beyond the range of int, and its group members combine the single-bit flags listed under
 * them.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileCtrlHd600 : DataFileCtrl
    {
        //========== 定数定义 ==========
        // 機種番号
        protected virtual int NdrModelNo { get { return 0; } }

        //========== コンストラクタ ==========
        public DataFileCtrlHd600()
            : base()
        {
        }

        /// <summary>
        /// Returns 0 here; a derived class overrides it.
        /// </summary>
        protected virtual uint GetSoftwareVersion()
        {
            return 0;
        }

        //ビット反転
        protected int ReverseBits(int nValue)
        {
            // Flips every bit rather than reversing bit order: 5 becomes -6, and the uint overload
            // turns 5 into 0xFFFFFFFA.
            return (~(nValue));
        }

        protected uint ReverseBits(uint dwValue)
        {
            return (~(dwValue));
        }

        //=====================================================================================================================
        // マージファイル構成の場合に有効
        //=====================================================================================================================
        public enum MergeFlags : long
        {
            /// <summary>
            /// Holds every named flag from bit 2 to bit 35 OR'd together, leaving out only
            /// SetupSetupVer and SetupChkFlg.
            /// </summary>
            SetupALL = 0xF073FF7FCL,		//SetupVer・ChkFlgを除く全設定

						     SetupDDNS        = 1L << 35,
						     SetupCheckSum    = 1L <<  34,		//Check sum	
						
						     SetupMaintenance = 1L << 33,
						     SetupUserSetup   = 1L << 32,
						
						     /// <summary>
						     /// Bits 15 to 21 plus 24 to 26: the Alarm, SNMP and DDNS flags and the
						     /// seven Base-level flags.
						     /// </summary>
						     SetupNwSetup    = 0x73F8000L, //NW設定
						
							     SetupNwSetupAlarm   = 1L << 26,
						
							     SetupNwSetupSNMP    = 1L << 25, 

							     SetupNwSetupDDNS    = 1L << 24,

							     /// <summary>
							     /// 0x1F shifted left by 15 sets bits 15 to 19, IPv4 through
							     /// HttpPort.
							     /// </summary>
							     SetupNwSetupBase    = ( (1L << 4)+(1L << 3)+
											        (1L << 2)+(1L << 1)+1L)<<15, //NW設置基本

								    SetupNwSetupBaseNwLive    = 1L << 21, //NWaliveCheck間隔
								    SetupNwSetupBaseDNS       = 1L << 20, //DNS有無
							        SetupNwSetupBaseHttpPort  = 1L << 19, //HTTPPORT番号
							        SetupNwSetupBaseFtpPort   = 1L << 18, //FTPPORT番号
							        SetupNwSetupBaseLineSpeed = 1L << 17, 
							        SetupNwSetupBaseIPv6      = 1L << 16, 
							        SetupNwSetupBaseIPv4      = 1L << 15, 

						     SetupServer      = 1L << 14,
						
						     SetupCommunicate = 1L << 13,

						     SetupDisplay     = 1L << 12,

						     /// <summary>
						     /// 0x3F shifted left by 5 sets bits 5 to 10: the four event flags plus
						     /// both VMD bits.
						     /// </summary>
						     SetupEvent       = ( (1L << 5)+(1L << 4)+(1L << 3)+(1L << 2)+(1L << 1)+1L)<<5, //イベント設定

							     SetupEventAlarmSite     = 1L << 10, //拠点間アラーム出力設定
							     SetupEventAlarmTrm      = 1L << 9,  //端末間アラーム出力設定
							     SetupEventVideoloss     = 1L << 8,  //映像損失アラーム出力設定
							     SetupEventCommon        = 1L << 7,  //共通のイベント設定
							     SetupEventVMD           = ( (1L << 1)+1L)<< 5, //VMD設定

								    SetupEventVMDExceptArea = 1L << 6,
								    SetupEventVMDArea       = 1L << 5,

						     SetupSheduleRec = 1L << 4,	//Schedule記録		
						     SetupSimple     = 1L << 3, 	//簡易情報						
						     SetupSystem     = 1L << 2, 	//システム情報			   	
						     SetupSetupVer   = 1L << 1, 	//Setupバージョン			
						     SetupChkFlg     = 1L << 0, 	//CheckFlg							   	   		 	   	
						     Dummy           = 0 
        }
    }
}
