/*
 * Drives one camera, chosen by index c, through part of an upload/download sequence as a polled
 * state machine. Each NS20x_d_* step is called repeatedly and switches on the sub-mode s_md[c]. In
 * sub-mode 0 a step calls Stop_Thrd(c) and then a start helper; the helper puts a new request
 * object in a per-camera slot and runs its Start on a named, above-normal thread kept in tThrd[c].
 * Later sub-modes poll that object through CheckExe. On success a step moves on with ChangeModeNo:
 * ping wait is mode 2, camera info 3, network page 4, set_server 5, FTP download 6, and after that
 * comes mode 7. On failure a step stores a MakeDllRetCode pair in ether_cam[c].error and goes to
 * mode -1, or to mode 8 in the FTP step. The steps share per-camera arrays: timeout_timer,
 * rx_timer and retry_tim are reset here and compared against limits, retry and ver_chk carry
 * results from one step to a later one, and timer_pause is set whenever a request reports
 * HTTP_STATE_STATE_REV.
 */
using System;
using System.Windows.Forms;
using System.Threading;                     

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;


namespace Lorvolin.Bus.AdminConsole.AcCamCtrl 
{
	public partial class UpDownLoadExe : System.IDisposable 
	{
		#region プライベート関数
		// POST-privacymode
		private int start_http_POST_privacymode(int c, string para )
		{
			string url = "http://" + this.IPAddress[c] + "/cgi-bin/privacymode" ;

			// The new request replaces whatever tEthe_http_POST_x[c] and tThrd[c] held before,
			// which is why every step handler calls Stop_Thrd(c) before calling a start helper.
			this.tEthe_http_POST_x[c] = new http_POST_x( "/cgi-bin/privacymode", 
				this.IPAddress[c],
				this.UserName[c],
				this.PassWord[c],
				para,
				(ushort)this.PORTnumber[c] ) ;

			// Start runs on its own thread so that the polling step is not blocked. This helper
			// returns 0 at once, so progress and errors can only be read later through CheckExe on
			// the stored object.
			this.tThrd[c] = new Thread( new ThreadStart(this.tEthe_http_POST_x[c].Start ));
			this.tThrd[c].Name = "_cgi_bin_privacymode" ;
			this.tThrd[c].Priority = ThreadPriority.AboveNormal ;
			this.tThrd[c].Start() ;

			return( 0 ) ;
		}
		// POST-back_focus
		private int start_http_POST_back_focus(int c, string para )
		{
			string url = "http://" + this.IPAddress[c] + "/cgi-bin/back_focus" ;

			// Same pattern as the privacymode helper, aimed at /cgi-bin/back_focus. The thread
			// name only labels the request's thread.
			this.tEthe_http_POST_x[c] = new http_POST_x( "/cgi-bin/back_focus", 
				this.IPAddress[c],
				this.UserName[c],
				this.PassWord[c],
				para,
				(ushort)this.PORTnumber[c] ) ;

			this.tThrd[c] = new Thread( new ThreadStart(this.tEthe_http_POST_x[c].Start ));
			this.tThrd[c].Name = "_cgi_bin_back_focus" ;
			this.tThrd[c].Priority = ThreadPriority.AboveNormal ;
			this.tThrd[c].Start() ;

			return( 0 ) ;
		}
		// POST-set_vmdarea
		private int start_http_POST_set_vmdarea(int c, string para )
		{
			string url = "http://" + this.IPAddress[c] + "/cgi-bin/set_vmdarea" ;

			// Same pattern again, aimed at /cgi-bin/set_vmdarea.
			this.tEthe_http_POST_x[c] = new http_POST_x( "/cgi-bin/set_vmdarea", 
				this.IPAddress[c],
				this.UserName[c],
				this.PassWord[c],
				para,
				(ushort)this.PORTnumber[c] ) ;

			this.tThrd[c] = new Thread( new ThreadStart(this.tEthe_http_POST_x[c].Start ));
			this.tThrd[c].Name = "_cgi_bin_set_vmdarea" ;
			this.tThrd[c].Priority = ThreadPriority.AboveNormal ;
			this.tThrd[c].Start() ;

			return( 0 ) ;
		}

		// GET-DownloadCGI
		private int start_Download_cgi(int c, string cgi )
		{
			// Builds a GET for the caller's cgi path. The retry settings from xsaCamControl are
			// copied only when bit value 8 of HttpRetryCgi is set; otherwise the object keeps
			// whatever its constructor gave it.
			this.tEthe_http_GET_xx[c] = new http_GET_xx( cgi, 
				this.IPAddress[c],
				this.UserName[c],
				this.PassWord[c],
				(ushort)this.PORTnumber[c] ) ;

            // HTTPリトライ対応
            SACamControl x = this.xsaCamControl;
            // Ｃｇｉコマンド
            if ((x.HttpRetryCgi & 8) != 0)
            {
                // タイムアウト
                this.tEthe_http_GET_xx[c].HttpTimeout = x.HttpTimeout;
                // リトライ間隔時間
                this.tEthe_http_GET_xx[c].HttpRetryInterval = this.xsaCamControl.HttpRetryInterval;
                // リトライ回数
                this.tEthe_http_GET_xx[c].HttpRetryCnt = this.xsaCamControl.HttpRetryCnt;
            }
			// As with the POST helpers, the request runs on a separate thread and the method
			// returns 0 without waiting.
			this.tThrd[c] = new Thread( new ThreadStart(this.tEthe_http_GET_xx[c].Start ));
			this.tThrd[c].Name = "Download_GET_cgi" ;
			this.tThrd[c].Priority = ThreadPriority.AboveNormal ;
			this.tThrd[c].Start() ;

			return( 0 ) ;
		}


		/// <summary>privacymode後のping確認</summary>
		/// <param name="c"></param>
		/// <param name="timeout"></param>
		/// <returns></returns>
		private int NS20x_d_wait_ping1( int c, int timeout )
		{
			// Waits for the camera to answer pings again. Sub-mode 0 starts a ping with argument 5
			// and arms timeout_timer with timeout*2. Sub-mode 1 waits for the first reply.
			// Sub-mode 2 needs further replies, to pings started with argument 1 and then 2, until
			// retry reaches 3. Sub-mode 3 waits out an 18-tick hold and then hands over to mode 3,
			// sub-mode 0.
			switch( this.s_md[c] )	//モード細分化
			{
				case 0 :
					Stop_Thrd( c ) ;
					if( start_icmp_ping( c,5 ) < 0 ) return 0 ;
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 開始");//debug
					this.rx_timer[c] = 0 ;
					ChangeModeNo( c, 2, 1 ) ;
					this.retry[c] = 0 ;
					this.timeout_timer[c] = timeout*2 ;
					break ;

				case 1 :
					// rx_timer is reset to 0 whenever a ping starts, so the result is not read
					// until 10 ticks have passed since that start.
					if( this.rx_timer[c] < 10 ) return( 0 ) ;
					int ans =  this.tEthe_icmp_ping_x[c].CheckExe() ;			//5秒待ち時
					// First reply: the method starts a ping with argument 1 and sets retry to 1,
					// so this reply already counts toward the three needed in sub-mode 2.
					if( ans == 1 )
					{
						Stop_Thrd( c ) ;
						if( start_icmp_ping( c, 1 ) < 0 ) return 0 ;
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING " + retry[c] + "個目受信完了" );//debug
						this.rx_timer[c] = 0 ;
						ChangeModeNo( c, 2, 2 ) ;
						this.retry[c] = 1 ;
					}
					else if( ans == 13 )
					{
						// Result 13 restarts the wait from the first reply, with a new argument-5
						// ping and retry back to 0, while staying in sub-mode 1.
						Stop_Thrd( c ) ;
						if( start_icmp_ping( c, 5) < 0 ) return 0 ;
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING ５秒間隔で受信エラー １個目からやり直し");//debug
						this.rx_timer[c] = 0 ;
						this.retry[c] = 0 ;
					}
					else if( ans == AcProtocol.DefineValue.HTTP_STATE_STATE_REV )
					{
						// Sets the pause flag and falls through to the timeout check below; the
						// sub-mode does not change.
						this.timer_pause[c] = true ;
					}
					else
					{
						// Still waiting: return with no state change and without reaching the
						// timeout check.
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING ５秒送信中  まだ、待ち");//debug
						return( 0 ) ;
					}
						
					break ;

				case 2 :
					// After the first reply, results are read once rx_timer reaches 2 rather than
					// 10.
					if( this.rx_timer[c] < 2 ) return( 0 ) ;
					int ans1 =  this.tEthe_icmp_ping_x[c].CheckExe() ;		//1秒待ち時
					if( ans1 == 1 )
					{
						// Example: retry is 1 after the first reply. The next reply makes it 2,
						// which starts another ping; the reply after that makes it 3 and moves to
						// sub-mode 3. That is three replies in total.
						this.retry[c]++ ;
						if( this.retry[c] >= 3 )
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 3回受信完了");//debug
							ChangeModeNo( c, 2, 3 ) ;
							// The ping thread is not stopped here; sub-mode 3 stops it once this
							// hold reaches 0.
							this.timeout_timer[c] = 18 ;
						}
						else
						{
							Stop_Thrd( c ) ;
							if( start_icmp_ping( c, 2 ) < 0 ) return 0 ;
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING " + retry[c] + "個目受信完了" );//debug
							this.rx_timer[c] = 0 ;
						}
					}
					else if( ans1 == 13 )
					{
						Stop_Thrd( c ) ;
						if( start_icmp_ping( c, 5) < 0 ) return 0 ;
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING １秒間隔で受信エラー １個目からやり直し");//debug
						this.rx_timer[c] = 0 ;
						// A failed reply here drops back to sub-mode 1 with a fresh argument-5
						// ping, so the three-reply count starts over.
						ChangeModeNo( c, 2, 1 ) ;
						this.retry[c] = 0 ;
					}
					else if( ans1 == AcProtocol.DefineValue.HTTP_STATE_STATE_REV )
					{
						this.timer_pause[c] = true ;
					}
					else
					{
						return( 0 ) ;
					}
					break ;

				case 3 :
					// Both branches of sub-mode 3 return, so the timeout check below never applies
					// to it. Clearing retry matters because the camera-info step arms its deadline
					// only when retry is 0.
					if( this.timeout_timer[c] == 0 )
					{
						this.retry[c] = 0 ;
						Stop_Thrd( c ) ;
						ChangeModeNo( c, 3, 0 ) ;
					}
					return 0 ;
			}		

			// Reached only after a break in sub-modes 0 to 2. Example: with timeout 0, sub-mode 0
			// sets timeout_timer to 0 and the wait fails at once with (7013, 5003) and mode -1.
			if( this.s_md[c] != 3 && this.timeout_timer[c] == 0 )
			{
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING タイムアウトエラーで異常終了");//debug
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7013, 5003) ;
				Stop_Thrd( c ) ;
				ChangeModeNo( c, -1, 0 ) ;
			}			
			return 0 ;
		}
		/// <summary>Get-CAMINFファイル読み込み</summary>
		private int NS20x_d_cgi_getinfo_read( int c, int timeout )
		{
			int ui ;
			string str ;
			http_GET_xx his ;
			int verup ;
			int ii, l ;

			// Reads the camera info. Sub-mode 0 starts the GET. Sub-mode 1 polls it and parses the
			// reply. Sub-mode 2 waits until retry_tim is 0 and then starts again from sub-mode 0.
			switch( this.s_md[c] )	//モード細分化
			{
				case 0 :
					Stop_Thrd( c ) ;
					if( start_DownloadCAMINF( c ) < 0 ) return 0 ;
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1");//debug
					this.ChangeModeNo( c, 3, 1 ) ;
					// retry is nonzero only after sub-mode 1 has scheduled another attempt, so the
					// deadline set on the first attempt is shared by all retries.
					if( this.retry[c] == 0 )
					//【PFWB1-83】 Ｃｇｉリトライ対応
					{
						this.timeout_timer[c] = timeout*2 ;
					}
					this.rx_timer[c] = 0 ;
					// start_1st[c] is set here and in sub-mode 1 whenever the request is not in
					// HTTP_STATE_STATE_REV.
					if( this.tEthe_http_GET_xx[c].CheckExe() != AcProtocol.DefineValue.HTTP_STATE_STATE_REV ) this.start_1st[c] = true ;
					break ;

				case 1 :
					if( this.tEthe_http_GET_xx[c].CheckExe() != AcProtocol.DefineValue.HTTP_STATE_STATE_REV ) this.start_1st[c] = true ;
					his = this.tEthe_http_GET_xx[c] ;
					switch( his.CheckExe() )
					{
                        case AcProtocol.DefineValue.HTTP_STATE_NOWRX:
							// While the reply is still arriving, nothing happens until rx_timer
							// reaches 606. After that, a spent deadline fails the step with (7002,
							// 5003); otherwise the attempt is dropped, retry is counted, and the
							// step goes to sub-mode 2 with retry_tim set to 0.
							if( rx_timer[c] < 606 )
							{
								return 0 ;
							}
							if( this.timeout_timer[c] == 0 )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NS20x エラー NS20x_d_cgi_getinfo_read ①");//debug
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5003);
								this.Stop_Thrd( c ) ;
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							this.retry[c]++ ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, 3, 2 ) ;
							this.retry_tim[c]  = 0 ;
							return 0 ;
                        case AcProtocol.DefineValue.HTTP_STATE_FINISHED:
							// All parsing below works on this copy of the reply text.
							str = string.Copy( his.ssAckData() ) ;
							// camのバージョンを取得し書き換え
							int ver = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_CAM_ETHE_VER(c, str, SaCamStdafx2.get_ModelNo(c));
							

							// The result is kept in ver_chk[c], which the FTP download step reads
							// later.
							if (SaCamStdafx2.get_ModelNo(c) == 5)
							{
								this.ver_chk[c] = NW48xVersionCheck(c);
							}
							else
							{	
								this.ver_chk[c] = NS20xVersionCheck( c );
							}

							// This fails only when all of the following hold: ver is 0, st_mode is
							// nonzero, xUpDnMode is 1, the version check is false, and
							// CheckDatFile(c) is false.
							if (ver == 0 && this.st_mode != 0      &&
											  this.xUpDnMode   == 1	                                     &&
                                              this.ver_chk[c]  == false                                          &&
                                              this.CheckDatFile( c ) == false   )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5041);
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							// SetInfoファイル作成
							sSaveFileName[c] = SetInfoFileName(c, str);
							Stop_Thrd( c ) ;
							// 作成結果返し
							if (ver == 1)
							{
								// ver 1 gives (7002, 5010) and ver 2 gives (7002, 5009); in both
								// cases the request thread has already been stopped.
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5010);
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							else if(ver == 2)
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
								this.ChangeModeNo(c, -1, 0);
								return 0;
							}
							// 機種チェック
							l = str.IndexOf("NAME=", 0);
							if (l >= 0) l += 5;
							ii = (l >= 0) ? str.IndexOf("\r\n", l) : -1;
							if (l >= 0 && ii >= 0 && l < ii)
							{
								SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[c], str.Substring(l, ii - l), 50);//カメラ情報 
							}
							else
							{
								// エラーリターン
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							// 「MAC=」acquisition
							string gg = SaCamStdafx2.get_Item_ss2(str, "MAC=") ;
							if( gg != null ) // MAC- address is existence?
							{
								byte[] xx = { 0, 0, 0, 0, 0, 0 } ;
								for( ui = 0 ; ui < 6 ; ui++ )//MAC-ADRがどの文字からはじまっていようが関係なしで読み込みを行う
								{
									xx[ui]= System.Convert.ToByte(SaCamStdafx2.get_Item_ss3(gg, ui+1, " -") , 16) ;
								}
								Lorvolin.Bus.AdminConsole.AcDocument.CamNS202Ext.put_MAC_202( c, xx ) ;
							}
							else
							{
								// エラーリターン
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							// 变更前information(SERVER-CGI) CAMINF、現CAMINF(CAM-E)比較
							verup_before[c] = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.cmp_CAM_inf( Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.now_cam_inf[c], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.new_cam_inf[c] ) ;
							verup = verup_before[c];

							switch( verup )
							{
								case 5: // （Ｃ）既に Ｅ
									this.ChangeModeNo( c, 4, 0 ) ;
									break ;
								case 3: // （Ｄ）D-Main
									this.ChangeModeNo( c, 4, 0 ) ;
									break ;
								case 0 : // （－）
									this.ChangeModeNo( c, 4, 0 ) ;
									break ;	
								case 4: // （－）
									this.ChangeModeNo( c, 4, 0 ) ;
									break ;
								default :						// （？）カメラ情報ファイルを読むのに失敗		
									this.ChangeModeNo( c, 4, 0 ) ;
									break ;
							}
							break ;
                        case AcProtocol.DefineValue.HTTP_STATE_ERROR:
							// The second part of the error code is the HTTP status taken from the
							// request.
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, his.CheckHttpState());
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, -1, 0 ) ;
							return 0 ;
                        case AcProtocol.DefineValue.HTTP_STATE_STATE_REV:
							this.timer_pause[c] = true ;
							break ;
                        default:
							// A 403 and any other unlisted state both fail with (7002, status).
							// Only the non-403 path writes a log line and calls Stop_Thrd.
							if( this.tEthe_http_GET_xx[c].CheckHttpState() == 403 )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, this.tEthe_http_GET_xx[c].CheckHttpState())  ;
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NS20x エラー NS20x_d_cgi_getinfo_read ②");//debug
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, this.tEthe_http_GET_xx[c].CheckHttpState()) ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, -1, 0 ) ;
							return 0;
					}
					break ;
				case 2 :
					// When retry_tim is 0 the step returns to sub-mode 0, which starts a new GET
					// while keeping the deadline already armed.
					if( this.retry_tim[c] == 0 ) this.ChangeModeNo( c, 3, 0 ) ;
					break ;
			}
			return 0 ;
		}		

		private int NS20x_d_GET_setup_network( int c, int timeout )
		{
			// Fetches the network setup page. Unlike the camera-info step it has no retry: a
			// deadline that runs out while receiving fails with (7003, 5003).
			switch( this.s_md[c] )	//モード細分化
			{
				case 0 :
					Stop_Thrd( c ) ;
					if( start_setup_network( c ) < 0 ) return 0 ;
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html");//debug
					this.ChangeModeNo( c, 4, 1 ) ;
					this.timeout_timer[c] = timeout*2 ;
					break ;

				case 1 :
					http_GET_xx his = this.tEthe_http_GET_xx[c] ;
					switch( his.CheckExe() )
					{
						case AcProtocol.DefineValue.HTTP_STATE_NOWRX :
							if( this.timeout_timer[c] == 0 )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS20x エラー NS20x_d_GET_setup_network ①");//debug
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, 5003) ;
								this.Stop_Thrd( c ) ;
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							break ;
						case AcProtocol.DefineValue.HTTP_STATE_FINISHED :
							string xx = string.Copy( his.ssAckData() ) ;
							//【PFWB1-83】ＤＴＭガリレオ化含めて見直し
							if( get_rx_network( xx, c ) == 0 )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, 5009) ;
								this.Stop_Thrd( c ) ;
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							// giSpeed[c] is converted with Convert.ToUInt32, then cast to int, and
							// stored only when st_mode is nonzero.
							if( this.st_mode != 0 )
							{
								CamNS202Ext.put_giSpeed_202( c, (int)System.Convert.ToUInt32(this.giSpeed[c]) ) ;
							}
							Stop_Thrd( c ) ;
							this.ChangeModeNo( c, 5, 0 ) ;
							break ;
						case AcProtocol.DefineValue.HTTP_STATE_ERROR :
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS20x エラー NS20x_d_GET_setup_network ③");//debug
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, this.tEthe_http_GET_xx[c].CheckHttpState()) ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, -1, 0 ) ;
							return 0 ;
						case AcProtocol.DefineValue.HTTP_STATE_STATE_REV :
							this.timer_pause[c] = true ;
							break ;
						default:
							// A 401 and any other unlisted state get the same (7003, status)
							// error; they differ only in the log line.
							if( this.tEthe_http_GET_xx[c].CheckHttpState() == 401  )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS20x エラー NS20x_d_GET_setup_network ⑤");//debug
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, this.tEthe_http_GET_xx[c].CheckHttpState()) ;
								this.Stop_Thrd( c ) ;
								this.ChangeModeNo( c, -1, 0 ) ;
								return 0 ;
							}
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS20x エラー NS20x_d_GET_setup_network ④");//debug
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, this.tEthe_http_GET_xx[c].CheckHttpState()) ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, -1, 0 ) ;
							return 0 ;
					}
					break ;
			}
			return 0 ;
		}
		/// <summary>Cgi-bin/setserver</summary>
	    /// <param name="c"></param>
		/// <param name="timeout"></param>
		/// <returns></returns>
		private int NS20x_d_cgi_set_server1( int c, int timeout )  
		{
			http_POST_x hph ;
			string cgi ;

			// Sends set_server with the body "ftpserver=1". Sub-mode 1 polls the POST until it
			// finishes, fails, or runs out of time.
			switch( this.s_md[c] )	//モード細分化
			{
				case 0 :
					Stop_Thrd( c ) ;
					cgi = "ftpserver=1" ;
					if( start_http_POST_set_server( c, cgi ) < 0 ) return 0 ;
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + cgi );//debug
					this.ChangeModeNo( c, 5, 1 ) ;
					timeout_timer[c] = timeout *2 ;
					break ;
				case 1 :
					hph = this.tEthe_http_POST_x[c] ;
					switch( hph.CheckExe() )
					{
						case AcProtocol.DefineValue.HTTP_STATE_NOWRX :
							// The deadline runs only while CheckEnd returns 9000. Any other
							// CheckEnd value re-arms timeout_timer to timeout*2 on every poll, so
							// no timeout can fire until CheckEnd reaches 9000.
							if( hph.CheckEnd() == 9000 )
							{
								if( this.timeout_timer[c] == 0 )
								{
									Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS20x エラー NS20x_d_cgi_set_server1 ①");//debug
									Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7005, 5003) ;
									this.Stop_Thrd( c ) ;
									this.ChangeModeNo( c, -1, 0 ) ;
									return 0 ;
								}
							}
							else
							{
								timeout_timer[ c ] = timeout * 2 ;
							}
							break ;
						case AcProtocol.DefineValue.HTTP_STATE_FINISHED :
							Stop_Thrd( c ) ;
							// Both branches go to mode 6, sub-mode 0, so st_mode makes no
							// difference here.
							if( this.st_mode == 0 )
							{
								this.ChangeModeNo( c, 6, 0 ) ;
							}
							else
							{
								this.ChangeModeNo( c, 6, 0 ) ;
							}
							break ;
						case AcProtocol.DefineValue.HTTP_STATE_STATE_REV :
							this.timer_pause[c] = true ;
							break ;
						// HTTP_STATE_ERROR and every other unlisted state fail with (7005,
						// status).
						default :
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS20x エラー NS20x_d_cgi_set_server1 ③");//debug
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7005, this.tEthe_http_POST_x[c].CheckHttpState()) ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, -1, 0 ) ;
							return 0 ;
					}
					break ;
			}
			return 0 ;	

		}
		/// <summary>Download File</summary>
		private int NS20x_d_FTP_download( int c, int timeout )
		{
			int k;

			// Sub-mode 0 prepares FTP with set_FTP_file_202 and then chooses a path. When
			// CheckDatFile is true, it copies with CopyDatToFTPname and jumps to mode 14 without
			// downloading. Otherwise it starts the FTP download and arms timeout_timer. Each
			// failure in this step ends in mode 8 rather than -1.
			switch( this.s_md[c] )	//モード細分化
			{
				case 0 :
					Stop_Thrd( c ) ;

					//直送させる方法
					// アップ＋ダウン＋ファイルbin指定はFTPに直送
					set_FTP_file_202( c ) ;  // ftp_アップのsetupを行う
					if( CheckDatFile(c) )   // 設定情報ファイル(*.dat)は特殊ファイル対応
					{
						CopyDatToFTPname(c);
						SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > ★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ");//debug
						// mode and s_md are set directly here instead of through ChangeModeNo.
						mode[c] = 14;					// FTPアップへのモードリセット
						this.s_md[c] = 0;
						return 0 ;
					}
					
					if( start_ftp_Down( c ) < 0 ) return 0 ;
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"system.cfg\"");//debug
					this.ChangeModeNo( c, 6, 1 ) ;
					timeout_timer[c] = timeout*2 ;
					break ;

				case 1 :
					k = tEthe_ftp_Up_Down[c].CheckExe() ;
					switch( k )
					{
						// Result 0 means the transfer is still running; once timeout_timer reaches
						// 0 the step fails with (7000, 5003).
						case 0 :
							if( timeout_timer[c] == 0 )
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"ns202setup.dat\" ① エラー " + k );//debug
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7000, 5003) ;
								this.Stop_Thrd( c ) ;
								this.ChangeModeNo( c, 8, 0 ) ;
								return 0 ;
							}
							break ;
						case 1 :
							Stop_Thrd( c ) ;

							//直送なのでファイルの書き込みが終わらないうちに次ファイル処理へ処理が進んで、ファイルのリネームに失敗する。
							//Shareがうまく働かない？ ので下記の処理を追加
							string scrFile ;
							string dstFile ;
							// After a finished download, the file at FILEPATH+SetUpOLD_PC is
							// copied over FILEPATH+SetUpNEW_PC. Any exception from the delete or
							// the copy ends the step in mode 8 without an error code being set
							// here.
							scrFile = this.FILEPATH[c]+this.SetUpOLD_PC[c] ;
							dstFile = this.FILEPATH[c]+this.SetUpNEW_PC[c] ;
							try 
							{
								System.IO.File.Delete( dstFile ) ;
									// コピー先のファイルが存在している場合、常に上書きする。
								System.IO.File.Copy( scrFile, dstFile, true ) ;
							}
							catch ( System.Exception )
							{
								//E93 NLM差し違い対応
								this.ChangeModeNo( c, 8, 0 ) ;
								return 0;
							}
							//【PFWB1-83】 送信専用は何もせず、このまま終了する
							if (!this.ver_chk[c])		// 非対称Verは有り(^-^;
							{
								SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET の直後で非対応バージョン終了");				//debug
								this.ChangeModeNo(c, 8, 0);
								return 0;
							}
							retry[c] = 0;
							if (SaCamStdafx2.get_ModelNo(c) == 5) cam_evr_no[c] = 1;
							else cam_evr_no[c] = 0;
							//---------------------------------------
							//--Network送受信は終了-
							//--Version変更チェック--
							//---------------------------------------	
							this.ChangeModeNo( c, 7, 0 ) ;
							return 0;
						// Result 3 and every other unlisted result fail with (7000,
						// CheckStatusCode()) and mode 8.
						case 3 :
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"ns202setup.dat\" ② エラー " + k );//debug
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7000,this.tEthe_ftp_Up_Down[c].CheckStatusCode()) ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, 8, 0 ) ;
							return 0 ;
						case AcProtocol.DefineValue.HTTP_STATE_STATE_REV :
							this.timer_pause[c] = true ;
							break ;
						default :
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"ns202setup.dat\" ③ エラー " + k );//debug
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7000,this.tEthe_ftp_Up_Down[c].CheckStatusCode()) ;
							this.Stop_Thrd( c ) ;
							this.ChangeModeNo( c, 8, 0 ) ;
							return 0 ;
					}			
					break ;
			}
			return 0 ;
		}
        #endregion


	}
}
